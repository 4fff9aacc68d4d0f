namespace ValmeNia.ModelVirtualCasting.WPF.ViewModels
{
    using ValmeNia.ModelVirtualCasting.WPF.Common;
    using ValmeNia.ModelVirtualCasting.WPF.Models;
    using System;
    using System.Windows.Media.Imaging;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    /// This class is used to test private and internal accessors defined on 'ImageEditorViewModel'
    ///</summary>
    [Shadowing("ValmeNia.ModelVirtualCasting.WPF.ViewModels.ImageEditorViewModel")]
    public class ImageEditorViewModel_Accessor : AsyncViewModel_Accessor
    {
        /// <summary>
        /// Field to store a reference to the type of private accessor.
        /// </summary>
        protected static PrivateType m_privateType;


        /// <summary>
        ///  Initializes static members of the ImageEditorViewModel_Accessor class.
        /// </summary>
        static ImageEditorViewModel_Accessor()
        {
            // Binding is by assembly and type name only, so a rename in the view model shows up as
            // a runtime failure in tests.
            m_privateType = new PrivateType("ValmeNia.ModelVirtualCasting.WPF.ViewModels, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "ValmeNia.ModelVirtualCasting.WPF.ViewModels.ImageEditorViewModel");
        }


        /// <summary>
        /// Initializes a new accessor instance
        /// </summary>
        /// <param name="target">The target object to access with private members.</param>
        public ImageEditorViewModel_Accessor(PrivateObject target) :
            base(target)
        {
        }


        /// <summary>
        /// Gets a reference to the type of the accessor.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }


        /// <summary>
        /// Attaches the private accessor to the specified object.
        /// </summary>
        /// <param name="target">The target object to access with private members.</param>
        /// <returns>The newly attached accessor.</returns>
        public static ImageEditorViewModel_Accessor AttachShadow(object target)
        {
            return new ImageEditorViewModel_Accessor(new PrivateObject(target, m_privateType));
        }


        /// <summary>
        ///Gets or sets the '_imageSource' private field.
        ///</summary>
        [Shadowing("_imageSource")]
        public BitmapSource _imageSource
        {
            get
            {
                // Reads the backing field directly, bypassing the property setter and any change
                // notification it raises.
                return ((BitmapSource)(m_privateObject.GetField("_imageSource")));
            }
            set
            {
                m_privateObject.SetField("_imageSource", value);
            }
        }


        /// <summary>
        ///Gets or sets the '_image' private field.
        ///</summary>
        [Shadowing("_image")]
        public MultimediaImage _image
        {
            get
            {
                // Setting this field from a test skips the property logic, so dependent state on
                // the target is not updated.
                return ((MultimediaImage)(m_privateObject.GetField("_image")));
            }
            set
            {
                m_privateObject.SetField("_image", value);
            }
        }


        /// <summary>
        ///Gets or sets the 'ImageSource' private property.
        ///</summary>
        [Shadowing("ImageSource")]
        public BitmapSource ImageSource
        {
            [Shadowing("get_ImageSource@0")]
            get
            {
                object[] args = new object[0];
                Type[] paramTypes = new Type[0];
                return ((BitmapSource)(m_privateObject.Invoke("get_ImageSource", paramTypes, args)));
            }
            [Shadowing("set_ImageSource@1")]
            set
            {
                object[] args = new object[] { value };
                Type[] paramTypes = new Type[] { typeof(BitmapSource) };
                // Unlike the field setter, this goes through the real property setter, so its side
                // effects run.
                m_privateObject.Invoke("set_ImageSource", paramTypes, args);
            }
        }

    }
}
