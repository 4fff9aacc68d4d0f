using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using System.Linq;
using System.Linq.Expressions;

namespace ValmeNia.ModelVirtualCasting.EntityFramework
{
    /// <summary>
    /// Base of the Entity Framework repositories, with their plain reads and writes. The fluent
    /// calls (Include, DoNotTrack, lazy loading) shape every query read from CurrentQueryableSet
    /// until CreateQuery starts over.
    /// </summary>
    public abstract class BaseRepository<T> where T : class
    {
        readonly List<Func<IQueryable<T>, IQueryable<T>>> includes = new List<Func<IQueryable<T>, IQueryable<T>>>();
        bool doNotTrack;
        bool lazyLoading;

        protected BaseRepository(IContextContainer container)
        {
            Context = container.Current;
            CurrentSet = Context.CreateDbSet<T>();
        }

        /// <summary>
        /// Works on the given set alone, with no context: reads only.
        /// </summary>
        protected BaseRepository(IDbSet<T> set)
        {
            CurrentSet = set;
        }

        protected IContextWrapper Context { get; private set; }

        protected IDbSet<T> CurrentSet { get; private set; }

        protected IQueryable<T> CurrentQueryableSet
        {
            get
            {
                if (Context != null)
                    Context.EnableLazyLoading = lazyLoading;
                IQueryable<T> query = CurrentSet;
                foreach (var include in includes)
                    query = include(query);
                return doNotTrack ? query.AsNoTracking() : query;
            }
        }

        public IQueryable<T> GetAll()
        {
            return CurrentQueryableSet;
        }

        public IQueryable<T> Where(Expression<Func<T, bool>> predicate)
        {
            return CurrentQueryableSet.Where(predicate);
        }

        public long Count(Expression<Func<T, bool>> predicate)
        {
            return CurrentQueryableSet.Count(predicate);
        }

        /// <summary>
        /// Queued as Added; stored by SubmitChanges.
        /// </summary>
        public void InsertOnSubmit(T entity)
        {
            CurrentSet.Add(entity);
        }

        /// <summary>
        /// Attached as Modified, so SubmitChanges writes every column of the entity.
        /// </summary>
        public void Update(T entity)
        {
            CurrentSet.Attach(entity);
            Context.ChangeObjectState(entity, EntityState.Modified);
        }

        public void DeleteOnSubmit(T entity)
        {
            CurrentSet.Remove(entity);
        }

        public void SubmitChanges()
        {
            SaveChanges();
        }

        protected void IncludeInternal(string path)
        {
            includes.Add(q => q.Include(path));
        }

        protected void IncludeInternal<TProperty>(Expression<Func<T, TProperty>> path)
        {
            includes.Add(q => q.Include(path));
        }

        protected void CreateQueryInternal()
        {
            includes.Clear();
            doNotTrack = false;
            lazyLoading = false;
        }

        protected void SetLazyLoading(bool enabled)
        {
            lazyLoading = enabled;
        }

        protected void DoNotTrackInternal()
        {
            doNotTrack = true;
        }

        protected void SaveChanges()
        {
            Context.SaveChanges(new List<EntityCommand>(), false);
        }
    }
}
