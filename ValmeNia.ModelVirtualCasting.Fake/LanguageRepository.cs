/*
 * Answers every Language query with no data: GetAll and Where return null, and Count returns 0 for
 * any predicate. The class holds no state, and its constructor does nothing. The lazy-loading,
 * Include, CreateQuery and DoNotTrack methods return this same instance, so chained calls still
 * end in a null query. MEF exports the class for ILanguageRepository and creates a new instance
 * for each import.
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
    [Export("LanguageRepository", typeof(ILanguageRepository))]
    [RepositoryMetadata(Name="LanguageRepository", IsFake = true)]
    public class LanguageRepository : BaseRepository<ILanguageRepository>, ILanguageRepository
    {
        #region IReadOnlyRepository<ILanguageRepository,Language> Members

        /// <summary>
        /// There are no fields, so this parameterless constructor sets nothing up; it is the one
        /// MEF uses to create the part.
        /// </summary>
        public LanguageRepository()
        { }

        #region IReadOnlyRepository<ILanguageRepository,Language> Members


        public IQueryable<Language> GetAll()
        {
            // Returns null rather than an empty sequence, so callers must check for null before
            // enumerating or chaining LINQ calls.
            return null;
        }

        public IQueryable<Language> Where(System.Linq.Expressions.Expression<Func<Language, bool>> predicate)
        {
            // The predicate is never applied; null comes back for any input.
            return null;
        }

        public long Count(System.Linq.Expressions.Expression<Func<Language, bool>> predicate)
        {
            // Returns zero for every predicate.
            return 0;
        }

        #endregion

        #region IReadOnlyRepository<ILanguageRepository,Language> Members


        public ILanguageRepository EnableLazyLoading()
        {
            return this;
        }

        public ILanguageRepository DisableLazyLoading()
        {
            return this;
        }

        #endregion

        #region Fluent Interface
        /// <summary>
        /// Mechanism to support the Fluent Interface when a lazy load is necessary
        /// </summary>
        public ILanguageRepository Include(string path)
        {
            return this;
        }
        public ILanguageRepository Include<TProperty>(System.Linq.Expressions.Expression<Func<Language, TProperty>> path)
        {
            return this;
        }

        #endregion

        public ILanguageRepository CreateQuery()
        {
            return this;
        }

        public ILanguageRepository DoNotTrack()
        {
            return this;
        }


        #endregion
    }

}
