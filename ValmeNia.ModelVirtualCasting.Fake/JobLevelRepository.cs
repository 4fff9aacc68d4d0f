/*
 * Answers every JobLevel query with no data: GetAll and Where return null, and Count returns 0 for
 * any predicate. The lazy-loading, Include, CreateQuery and DoNotTrack methods return this same
 * instance, so fluent chains run but still end in a null query. MEF exports the class for
 * IJobLevelRepository and creates a new instance for each import.
 */
namespace ValmeNia.ModelVirtualCasting.Fake
{
    using System;
    using System.Linq;
    using System.Web;

    using ValmeNia.ModelVirtualCasting.Common;
    using ValmeNia.ModelVirtualCasting.ObjectModel;
    using ValmeNia.ModelVirtualCasting.Parts;
    using System.ComponentModel.Composition;

    [PartCreationPolicy(CreationPolicy.NonShared)]
    [Export("JobLevelRepository", typeof(IJobLevelRepository))]
    [RepositoryMetadata(Name="JobLevelRepository", IsFake = true)]
    public class JobLevelRepository : BaseRepository<IJobLevelRepository>, IJobLevelRepository
    {
        #region IReadOnlyRepository<IJobLevelRepository,JobLevel> Members


        public IQueryable<JobLevel> GetAll()
        {
            // Returns null rather than an empty sequence, so callers must check for null before
            // applying LINQ operators or enumerating.
            return null;
        }

        public IQueryable<JobLevel> Where(System.Linq.Expressions.Expression<Func<JobLevel, bool>> predicate)
        {
            // The predicate is never applied; every call returns null.
            return null;
        }

        public long Count(System.Linq.Expressions.Expression<Func<JobLevel, bool>> predicate)
        {
            // Returns zero whatever predicate is passed.
            return 0;
        }

        #endregion

        #region IReadOnlyRepository<IJobLevelRepository,JobLevel> Members


        public IJobLevelRepository EnableLazyLoading()
        {
            return this;
        }

        public IJobLevelRepository DisableLazyLoading()
        {
            return this;
        }

        #endregion

        #region Fluent Interface
        /// <summary>
        /// Mechanism to support the Fluent Interface when a lazy load is necessary
        /// </summary>
        public IJobLevelRepository Include(string path)
        {
            return this;
        }
        public IJobLevelRepository Include<TProperty>(System.Linq.Expressions.Expression<Func<JobLevel, TProperty>> path)
        {
            return this;
        }

        #endregion

        public IJobLevelRepository CreateQuery()
        {
            return this;
        }

        public IJobLevelRepository DoNotTrack()
        {
            return this;
        }


    }

}
