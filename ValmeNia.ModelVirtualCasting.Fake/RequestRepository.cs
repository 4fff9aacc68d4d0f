/*
 * Implements the request repository with no backing data. The insert, update, delete and submit
 * methods do nothing, GetAll and Where return null, and Count returns 0. The lazy-loading,
 * Include, CreateQuery and DoNotTrack methods return this same instance, so fluent chains end in
 * the same null results. MEF exports the class for IRequestRepository and creates a new instance
 * for each import.
 */
namespace ValmeNia.ModelVirtualCasting.Fake
{
    using System;
    using System.Linq;

    using ValmeNia.ModelVirtualCasting.Common;
    using ValmeNia.ModelVirtualCasting.ObjectModel;
    using ValmeNia.ModelVirtualCasting.Parts;
    using System.ComponentModel.Composition;
    
    [PartCreationPolicy(CreationPolicy.NonShared)]
    [Export("RequestRepository", typeof(IRequestRepository))]
    [RepositoryMetadata(Name="RequestRepository", IsFake = true)]
    public class RequestRepository : BaseRepository<IRequestRepository>, IRequestRepository
    {
        #region IRepository<IRequestRepository,Request> Members

        /// <summary>
        /// Does nothing and keeps no record, so no later query returns the entity.
        /// </summary>
        public void InsertOnSubmit(ObjectModel.Request entity)
        {
            
        }

        public void Update(ObjectModel.Request entity)
        {
            
        }

        public void DeleteOnSubmit(ObjectModel.Request entity)
        {
           
        }

        /// <summary>
        /// Has nothing pending to save, because the insert, update and delete methods store
        /// nothing.
        /// </summary>
        public void SubmitChanges()
        {
            
        }

        #endregion

        #region IReadOnlyRepository<IRequestRepository,Request> Members

        public IQueryable<ObjectModel.Request> GetAll()
        {
            // Returns null rather than an empty sequence, so callers must check for null before
            // querying.
            return null;
        }

        public IQueryable<ObjectModel.Request> Where(System.Linq.Expressions.Expression<Func<ObjectModel.Request, bool>> predicate)
        {
            return null;
        }

        public long Count(System.Linq.Expressions.Expression<Func<ObjectModel.Request, bool>> predicate)
        {
            // Returns zero for any predicate.
            return 0;
        }

        #endregion

        #region IReadOnlyRepository<IRequestRepository,Request> Members


        public IRequestRepository EnableLazyLoading()
        {
            return this;
        }

        public IRequestRepository DisableLazyLoading()
        {
            return this;
        }

        #endregion

        #region Fluent Interface
        /// <summary>
        /// Mechanism to support the Fluent Interface when a lazy load is necessary
        /// </summary>
        public IRequestRepository Include(string path)
        {
            // Returns this instance, so calls such as Include(...).CreateQuery() continue on the
            // same object; the path has no effect on results.
            return this;
        }
        public IRequestRepository Include<TProperty>(System.Linq.Expressions.Expression<Func<ObjectModel.Request, TProperty>> path)
        {
            return this;
        }

        #endregion
        public IRequestRepository CreateQuery()
        {
            return this;
        }

        public IRequestRepository DoNotTrack()
        {
            return this;
        }


    }

}
