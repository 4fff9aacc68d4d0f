/*
 * Exposes the process-wide default MemoryCache as this ICacheBuilder's ObjectCache.
 */
using System;
using VALMENIA.ModelVirtualCasting.Cache;

namespace VALMENIA.ModelVirtualCasting.Cache.Providers.InMemory {
    public class MemoryCacheBuilder : ICacheBuilder {
        public MemoryCacheBuilder() { }
        public System.Runtime.Caching.ObjectCache GetInstance() {
            // Every builder shares this one instance and its entries.
            return System.Runtime.Caching.MemoryCache.Default;
        }
        public string DefaultRegionName {
            get {
                // Reading this always throws, since MemoryCache supports no regions.
                throw new NotSupportedException();
            }
        }
    }
}
