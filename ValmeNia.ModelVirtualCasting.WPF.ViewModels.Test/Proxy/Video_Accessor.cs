/*
 * Wraps a Video instance for MSTest code; apart from its target type and AttachShadow, every
 * member comes from Multimedia_Accessor.
 */
namespace ValmeNia.ModelVirtualCasting.WPF.ViewModels.Proxy
{
    using System;
    using System.Runtime.CompilerServices;
    using Microsoft.VisualStudio.TestTools.UnitTesting;


    [Shadowing("ValmeNia.ModelVirtualCasting.WPF.ViewModels.Proxy.Video")]
    public class Video_Accessor : Multimedia_Accessor
    {
        #region Fields

        /// <summary>
        /// Hides the base field, so this class's static constructor and AttachShadow use the Video
        /// type, while Multimedia_Accessor.AttachShadow still uses Multimedia.
        /// </summary>
        protected static PrivateType m_privateType;

        #endregion

        #region Constructors

        static Video_Accessor()
        {
            m_privateType = new PrivateType("ValmeNia.ModelVirtualCasting.WPF.ViewModels, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "ValmeNia.ModelVirtualCasting.WPF.ViewModels.Proxy.Video");
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Video_Accessor"/> class.
        /// </summary>
        public Video_Accessor(PrivateObject privateObject)
            : base(privateObject)
        {
        }


        #endregion

        #region Properties

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Attaches the shadow.
        /// </summary>
        public static Video_Accessor AttachShadow(Object instance)
        {
            // Calling this rather than Multimedia_Accessor.AttachShadow matters, because only this
            // method builds the PrivateObject with the Video type and returns a Video_Accessor.
            return new Video_Accessor(
                new PrivateObject(instance, m_privateType));
        }
        #endregion
    }
}
