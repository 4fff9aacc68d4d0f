/*
 * Fake job type repository exported through MEF that holds no data: GetAll and Where return null
 * for any input, and Count returns 0. The option methods return this instance, so chained calls
 * reach those same reads.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel.Composition;

using ValmeNia.ModelVirtualCasting.Parts;
using ValmeNia.ModelVirtualCasting.Common;
using ValmeNia.ModelVirtualCasting.ObjectModel;

namespace ValmeNia.ModelVirtualCasting.Fake
{
    [Export("JobTypeRepository", typeof(IJobTypeRepository))]
    [RepositoryMetadata(Name = "JobTypeRepository", IsFake = true)]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class JobTypeRepository : BaseRepository<IJobTypeRepository>, IJobTypeRepository
    {
          #region IReadOnlyRepository<IJobTypeRepository,JobType> Members

        public IQueryable<JobType> GetAll()
        {
            // Callers get null, not an empty query, so composing LINQ operators on the result
            // needs a null check first.
            return null;
        }


        public IQueryable<JobType> Where(Expression<Func<JobType, bool>> predicate)
        {
            return null;
        }


        public long Count(Expression<Func<JobType, bool>> predicate)
        {
            // The predicate is never evaluated; even a null one gives 0.
            return 0;
        }

        #endregion

        #region IRepositoryDetails<IJobTypeRepository> Members

        /// <summary>
        /// Neither switch stores a setting; both simply return this.
        /// </summary>
        public new IJobTypeRepository EnableLazyLoading()
        {
            return this;
        }

        public new IJobTypeRepository DisableLazyLoading()
        {
            return this;
        }

        #endregion

        #region IRepositoryDetails<IJobTypeRepository> Members

        /// <summary>
        /// Both Include overloads ignore the path and return this.
        /// </summary>
        public new IJobTypeRepository Include(string path)
        {
            return this;
        }

        public new IJobTypeRepository Include<TProperty>(Expression<Func<JobType, TProperty>> path)
        {
            return this;
        }

        #endregion

        #region IRepositoryDetails<IJobTypeRepository> Members

        public new IJobTypeRepository CreateQuery()
        {
            return this;
        }

        #endregion

        #region IRepositoryDetails<IJobTypeRepository> Members

        public new IJobTypeRepository DoNotTrack()
        {
            return this;
        }

        #endregion
    }
}
