/*
 * Defines the Model data contract, an empty ODataModel subclass and VoidConverter, the type
 * converter the request classes use to produce an instance from any input. Model serializes an ID,
 * first and last name, eye and hair color, residence city and an optional Multimedia array.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.Serialization;
using System.Data.Services;

namespace ValmeNia.ModelVirtualCasting.WCF.Contracts
{
    [DataContract(Namespace = "http://schemas.valmenia.example/ModelVirtualCasting/Services/Model")]
    [IgnoreProperties("Multimedia", "ExtensionData")]
    public class Model : IExtensibleDataObject
    {
        /// <summary>
        /// Every member uses Order 0, so the DataContractSerializer orders these ties
        /// alphabetically by name rather than in declaration order.
        /// </summary>
        [DataMember(Name = "ID", Order = 0, IsRequired = true)]
        public int ID { get; set; }

        [DataMember(Name = "FirstName", Order = 0, IsRequired = true)]
        public string FirstName { get; set; }

        [DataMember(Name = "LastName", Order = 0, IsRequired = true)]
        public string LastName { get; set; }

        [DataMember(Name = "Multimedia", Order = 0, IsRequired = false)]
        public Multimedia[] Multimedia { get; set; }

        [DataMember(Name = "EyeColor", Order = 0, IsRequired = true)]
        public string EyeColor { get; set; }

        [DataMember(Name = "HairColor", Order = 0, IsRequired = true)]
        public string HairColor { get; set; }

        [DataMember(Name = "ResidenceCity", Order = 0, IsRequired = true)]
        public string ResidenceCity { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }

    public class ODataModel : Model
    {
    }

    public class VoidConverter<T> : TypeConverter
        where T : new()
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return true;
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return true;
        }

        public override object
            ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // For a reference type default(T) is null, so a new T() is returned; for a value type
            // default(T) is already non-null and is returned as is.
            T defaultValue = default(T);
            return defaultValue != null ? defaultValue : new T();
        }
    }
}
