using System.Runtime.Caching;

namespace VALMENIA.ModelVirtualCasting.Cache
{
    /// <summary>
    /// A cache provider: makes the ObjectCache that cached calls are kept in.
    /// </summary>
    public interface ICacheBuilder
    {
        ObjectCache GetInstance();
        string DefaultRegionName { get; }
    }
}
