/*
 * Keeps the set's items in an ObservableCollection and exposes it both as Local and, through
 * AsQueryable, as the IQueryable that a repository builds queries on, so queries run in memory
 * over the live list. Add and Attach both append the item and Remove drops it, with no keys or
 * change tracking, and Find is not supported.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;

namespace ValmeNia.ModelVirtualCasting.Web.Tests.Utils
{
    /// <summary>
    /// An in-memory set for a repository under test: queries run with LINQ to Objects.
    /// </summary>
    public class FakeDbSet<T> : IDbSet<T> where T : class
    {
        /// <summary>
        /// Local returns this same collection, so a change made through either one shows in both.
        /// </summary>
        readonly ObservableCollection<T> data;
        readonly IQueryable<T> query;

        public FakeDbSet(IEnumerable<T> items)
        {
            data = new ObservableCollection<T>(items);
            // Built once over data. A LINQ to Objects query reads the collection only when it
            // runs, so items added later still show up in queries.
            query = data.AsQueryable();
        }

        public T Add(T entity) { data.Add(entity); return entity; }
        public T Attach(T entity) { data.Add(entity); return entity; }
        public T Remove(T entity) { data.Remove(entity); return entity; }
        /// <summary>
        /// Create makes a plain instance through Activator, which needs a public parameterless
        /// constructor.
        /// </summary>
        public T Create() { return Activator.CreateInstance<T>(); }
        public TDerivedEntity Create<TDerivedEntity>() where TDerivedEntity : class, T { return Activator.CreateInstance<TDerivedEntity>(); }
        /// <summary>
        /// Always throws, so a repository method that calls Find fails under this set.
        /// </summary>
        public T Find(params object[] keyValues) { throw new NotSupportedException(); }
        public ObservableCollection<T> Local { get { return data; } }

        public Type ElementType { get { return query.ElementType; } }
        public Expression Expression { get { return query.Expression; } }
        public IQueryProvider Provider { get { return query.Provider; } }
        /// <summary>
        /// Enumerates the collection directly rather than through the query.
        /// </summary>
        public IEnumerator<T> GetEnumerator() { return data.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return data.GetEnumerator(); }
    }
}
