/*
 * Serves a fixed set of four countries from an in-memory list through LINQ query methods, and
 * GetByID builds on Where. Each instance's constructor builds its own copy of the list. The
 * lazy-loading, Include, CreateQuery and DoNotTrack methods change nothing and return the same
 * instance, so calls can be chained. MEF exports the class for ICountryRepository, and the
 * NonShared policy gives each import a new instance.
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
    using System.Collections.Generic;


    [PartCreationPolicy(CreationPolicy.NonShared)]
    [Export("CountryRepository", typeof(ICountryRepository))]
    [RepositoryMetadata(Name="CountryRepository", IsFake = true)]
    public class CountryRepository : BaseRepository<ICountryRepository>, ICountryRepository
    {
        /// <summary>
        /// Holds the rows that every query reads. It is protected, so a subclass can add or replace
        /// entries and the queries will see them.
        /// </summary>
        protected List<Country> List;

        public CountryRepository()
        {
            List = new List<Country>
            {
                new Country() { CountryID = 1, CountryName = "Italia"},
                new Country() { CountryID = 2, CountryName = "Francia" },
                new Country() { CountryID = 3, CountryName = "Regno Unito"},
                new Country() { CountryID = 4, CountryName = "Stati Uniti d'America"}
            };
        }
        #region ICountryRepository Members

        public IQueryable<ObjectModel.Country> GetAll()
        {
            // AsQueryable wraps the list without building a new one, so a result enumerated later
            // reflects the list as it is at that time.
            return List.AsQueryable();
        }

        public IQueryable<ObjectModel.Country> Where(System.Linq.Expressions.Expression<Func<ObjectModel.Country, bool>> predicate)
        {
            // The predicate is applied to the list only when the result is enumerated, not when
            // Where returns.
            return List.AsQueryable().Where(predicate);
        }

        public long Count(System.Linq.Expressions.Expression<Func<ObjectModel.Country, bool>> predicate)
        {
            // The int count widens to long; a predicate that matches nothing gives 0.
            return List.AsQueryable().Where(predicate).Count();
        }

        #endregion

        public ObjectModel.Country GetByID(int countryId)
        {
            // Single throws InvalidOperationException when no country matches (for example
            // countryId 5) or when more than one matches. IDs 1 to 4 are unique, so each of them
            // returns one country.
            return Where(c => c.CountryID == countryId).Single();
        }

        #region ICountryRepository Members


        public ICountryRepository EnableLazyLoading()
        {
            return this;
        }

        public ICountryRepository DisableLazyLoading()
        {
            return this;
        }

        #endregion

        #region Fluent Interface
        /// <summary>
        /// Mechanism to support the Fluent Interface when a lazy load is necessary
        /// </summary>
        public ICountryRepository Include(string path)
        {
            return this;
        }
        public ICountryRepository Include<TProperty>(System.Linq.Expressions.Expression<Func<ObjectModel.Country, TProperty>> path)
        {
            return this;
        }

        #endregion

        public ICountryRepository CreateQuery()
        {
            return this;
        }

        public ICountryRepository DoNotTrack()
        {
            return this;
        }

    }

}
