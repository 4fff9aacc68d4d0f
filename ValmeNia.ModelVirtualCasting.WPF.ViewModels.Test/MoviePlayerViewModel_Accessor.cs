/*
 * Gives tests typed access to the MoviePlayerViewModel type by reflection on a wrapped instance.
 * It adds no members of its own, so everything reachable comes from AsyncViewModel_Accessor and
 * ViewModelBase_Accessor, forwarded through the PrivateObject that AttachShadow builds.
 */
namespace ValmeNia.ModelVirtualCasting.WPF.ViewModels
{

    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ValmeNia.ModelVirtualCasting.WPF.ViewModels.MoviePlayerViewModel")]
    public class MoviePlayerViewModel_Accessor : global::ValmeNia.ModelVirtualCasting.WPF.ViewModels.AsyncViewModel_Accessor
    {
        // a copy of the private type instance from which to retrieve static fields:
        protected new static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        static MoviePlayerViewModel_Accessor()
        {
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("ValmeNia.ModelVirtualCasting.WPF.ViewModels, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null",
                "ValmeNia.ModelVirtualCasting.WPF.ViewModels.MoviePlayerViewModel");
        }

        public MoviePlayerViewModel_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) :
            base(target)
        {
        }


        public static new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }


        /// <summary>
        /// Returns accessor for a shadowed object instance
        /// </summary>
        public static new MoviePlayerViewModel_Accessor AttachShadow(object target)
        {
            return new MoviePlayerViewModel_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
    }
}
