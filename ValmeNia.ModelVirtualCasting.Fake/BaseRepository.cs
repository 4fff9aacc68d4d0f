/*
 * Base for the fake repositories: Include ignores its paths and returns the instance cast to T,
 * throwing InvalidCastException when the instance does not implement T.
 */
using System;
using System.Linq.Expressions;
using System.ComponentModel.Composition;
using ValmeNia.ModelVirtualCasting.Parts;
using ValmeNia.ModelVirtualCasting.Common;
using ValmeNia.ModelVirtualCasting.ObjectModel;



namespace ValmeNia.ModelVirtualCasting.Fake
{
    public abstract class BaseRepository<T> where T : class
    {
        public virtual T Include(params string[] path)
        {
            T instance = this as T;
            if (!(instance is T))
                throw new InvalidCastException();

            return instance;
        } 
    }
}
