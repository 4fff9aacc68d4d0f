/*
 * Fake person repository exported through MEF with NonShared creation, holding no data: GetAll and
 * Where return null, and Count returns 0. Each option method returns this instance, so a chain
 * such as DisableLazyLoading().GetAll() still ends in null.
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
    [PartCreationPolicy(CreationPolicy.NonShared)]
    [Export("PersonRepository", typeof(IPersonRepository))]
    [RepositoryMetadata(Name = "PersonRepository", IsFake = true)]
    public class PersonRepository : BaseRepository<IPersonRepository>, IPersonRepository
    {
        #region IReadOnlyRepository<IPersonRepository,Person> Members

        public IQueryable<Person> GetAll()
        {
            // Returns null rather than an empty query, so callers must test for null before
            // enumerating or adding operators.
            return null;
        }

        public IQueryable<Person> Where(Expression<Func<Person, bool>> predicate)
        {
            return null;
        }

        public long Count(Expression<Func<Person, bool>> predicate)
        {
            // Always 0, whatever the predicate, which is never evaluated.
            return 0;
        }

        #endregion

        #region IRepositoryDetails<IPersonRepository> Members

        public new IPersonRepository EnableLazyLoading()
        {
            return this;
        }

        public new IPersonRepository DisableLazyLoading()
        {
            return this;
        }

        #endregion

        #region IRepositoryDetails<IPersonRepository> Members

        /// <summary>
        /// The path is ignored; with two or more strings the call binds to the base class's params
        /// Include, which returns this as well.
        /// </summary>
        public new IPersonRepository Include(string path)
        {
            return this;
        }

        public new IPersonRepository Include<TProperty>(Expression<Func<Person, TProperty>> path)
        {
            return this;
        }

        #endregion

        #region IRepositoryDetails<IPersonRepository> Members

        public new IPersonRepository CreateQuery()
        {
            return this;
        }

        #endregion

        #region IRepositoryDetails<IPersonRepository> Members

        public new IPersonRepository DoNotTrack()
        {
            return this;
        }


        #endregion
    }
}
