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

            object o = cache.Get(key);

            //se la cache è vuota allora esegue il metodo che è stato interceptato
            if (o == null)
            {
                IMethodReturn rv = getNext()(input, getNext);

                //se il metodo ha lanciato un'eccezione non inserisce niente in cache
                if (rv.Exception == null)
                {
                    // Only successful calls get here, so a failed call runs again on its next
                    // invocation.
                    CacheItemPolicy policy = new CacheItemPolicy();
                    // Sliding expiry: each hit within timeout seconds extends the item's life.
                    policy.SlidingExpiration = TimeSpan.FromSeconds(timeout);
                    cache.Add(key, rv.ReturnValue, policy);
                }

                return rv;
            }
            else
            {
                // On a hit the method never runs, and the stored value is returned as its result.
                return input.CreateMethodReturn(o);
            }
        }

        /// <summary>
        /// Crea una chiave 'univoca' utilizzando la keyBase e gli hashcode degli argomenti
        /// </summary>
        string buildKey(IMethodInvocation input, string keyBase)
        {
            long hash = 0;
            for (int i = 0; i < input.Arguments.Count; i++)
            {
                // Each argument's hash is weighted by 13 to the power of its position, so order
                // matters: hashes 5 and 2 give 5 + 13*2 = 31, key "Models_31" for keyBase
                // "Models"; swapped, they give 2 + 13*5 = 67. Null arguments add 0.
                hash += (Convert.ToInt64(Math.Pow(13 , i)) * (input.Arguments[i] == null ? 0 : input.Arguments[i].GetHashCode()));
            }
            // A method with no arguments always gets keyBase + "_0".
            return keyBase + "_" + hash.ToString();
        }

        public int Order { get; set; }
    }
}
