/*
 * Wraps an Image instance for MSTest code. It inherits every forwarding member from
 * Multimedia_Accessor and adds only its own target type and AttachShadow.
 */
namespace ValmeNia.ModelVirtualCasting.WPF.ViewModels.Proxy
{
    using System;
    using System.Runtime.CompilerServices;
    using Microsoft.VisualStudio.TestTools.UnitTesting;


    [Shadowing("ValmeNia.ModelVirtualCasting.WPF.ViewModels.Proxy.Image")]
    public class Image_Accessor : Multimedia_Accessor
    {
        #region Fields

        /// <summary>
        /// Hides Multimedia_Accessor's field of the same name, so code in this class, including
        /// AttachShadow, sees the Image type, while inherited members work through m_privateObject
        /// instead.
        /// </summary>
        protected static PrivateType m_privateType;

        #endregion

        #region Constructors

        static Image_Accessor()
        {
            m_privateType = new PrivateType("ValmeNia.ModelVirtualCasting.WPF.ViewModels, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "ValmeNia.ModelVirtualCasting.WPF.ViewModels.Proxy.Image");
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Image_Accessor"/> class.
        /// </summary>
        public Image_Accessor(PrivateObject privateObject)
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
        public static Image_Accessor AttachShadow(Object instance)
        {
            // The PrivateObject views the instance as Image and the constructor hands it up to
            // Multimedia_Accessor, so FileName and the other inherited members act on this same
            // object.
            return new Image_Accessor(
                new PrivateObject(instance, m_privateType));
        }
        #endregion
    }
}
