using System;
using System.Runtime.Caching;

namespace VALMENIA.ModelVirtualCasting.Cache
{
    /// <summary>
    /// Gives the cache of the provider that the appSetting CacheBuilder names by its
    /// assembly-qualified type name.
    /// </summary>
    public static class CacheFactory
    {
        static readonly Lazy<ObjectCache> instance = new Lazy<ObjectCache>(() =>
        {
            Type builderType = Type.GetType(ValmeNia.ModelVirtualCasting.Configuration.CacheBuilder, true);
            return ((ICacheBuilder)Activator.CreateInstance(builderType)).GetInstance();
        });

        public static ObjectCache Instance
        {
            get { return instance.Value; }
        }
    }
}
