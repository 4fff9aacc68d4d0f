using System;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.InterceptionExtension;
using System.Runtime.Caching;
using VALMENIA.ModelVirtualCasting.Cache;

namespace ValmeNia.ModelVirtualCasting.Cache.Repositories
{
    //attribute
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public class CacheThisAttribute : HandlerAttribute
    {

        string key;

        public string Key
        {
            get { return key; }
            set { key = value; }
        }

        int timeout;

        public int Timeout
        {
            get { return timeout; }
            set { timeout = value; }
        }

        public CacheThisAttribute(string key, int seconds = int.MaxValue)
		{
            Key = key;
            Timeout = seconds;
		}

        public override ICallHandler CreateHandler(IUnityContainer container)
        {
            return new CacheHandler(Key , Timeout, CacheFactory.Instance);
        }

    }

    //handler effettivo
    public class CacheHandler : ICallHandler
    {
        string keyBase;
        public int timeout;
        ObjectCache cache;

        public CacheHandler(string keyBase, int timeout, ObjectCache cache)
        {
            this.keyBase = keyBase;
            this.timeout = timeout;
            this.cache = cache;
        }


        public IMethodReturn Invoke(IMethodInvocation input, GetNextHandlerDelegate getNext)
        {
            //crea una chiave unica usando keyBase e il valore degli argomenti.
            string key = buildKey(input, keyBase);

            object cached = cache.Get(key);

            //se la cache è vuota allora esegue il metodo che è stato interceptato
            if (cached == null)
            {
                IMethodReturn rv = getNext()(input, getNext);

                //se il metodo ha lanciato un'eccezione non inserisce niente in cache
                if (rv.Exception == null && rv.ReturnValue != null)
                {
                    // Only successful calls with a result get here, so a failed call, a null result
                    // or a void method runs again on its next invocation.
                    CacheItemPolicy policy = new CacheItemPolicy();
                    // Sliding expiry: each hit within timeout seconds extends the item's life. The
                    // default timeout (int.MaxValue) keeps the item with no expiry.
                    policy.SlidingExpiration = timeout == int.MaxValue ? ObjectCache.NoSlidingExpiration : TimeSpan.FromSeconds(timeout);
                    cache.Add(key, rv.ReturnValue, policy);
                }

                return rv;
            }
            else
            {
                // On a hit the method never runs, and the stored value is returned as its result.
                return input.CreateMethodReturn(cached);
            }
        }

        /// <summary>
        /// Crea una chiave 'univoca' utilizzando la keyBase e gli hashcode degli argomenti
        /// </summary>
        string buildKey(IMethodInvocation input, string keyBase)
        {
            string hash = string.Empty;
            for (int i = 0; i < input.Arguments.Count; i++)
            {
                // Each argument's hash is appended in its position, so order matters: hashes 5
                // and 2 give key "Models_5_2" for keyBase "Models"; swapped, "Models_2_5". A null
                // argument gives an empty part.
                hash += "_" + (input.Arguments[i] == null ? string.Empty : input.Arguments[i].GetHashCode().ToString());
            }
            // A method with no arguments always gets keyBase alone.
            return keyBase + hash;
        }

        public int Order { get; set; }
    }
}
