/*
 * Holds four sample models in a list built by the constructor and projects them into display
 * objects through GetRandomModels. The insert, update, delete and submit methods leave the list
 * unchanged. GetAll, Where and Count report no data, so GetRandomModels is the only member that
 * reads the list. The fluent methods return this instance for chaining. MEF creates a new
 * instance, and so a new list, for each import.
 */
namespace ValmeNia.ModelVirtualCasting.Fake
{
    using System;
    using System.Linq;
    using System.Web;

    using ValmeNia.ModelVirtualCasting.Common;
    using ValmeNia.ModelVirtualCasting.ObjectModel;
    using System.Collections.Generic;
    using ValmeNia.ModelVirtualCasting.Parts;
    using System.ComponentModel.Composition;

    [PartCreationPolicy(CreationPolicy.NonShared)]
    [Export("ModelRepository", typeof(IModelRepository))]
    [RepositoryMetadata(Name="ModelRepository", IsFake = true)]
    public class ModelRepository : BaseRepository<IModelRepository>, IModelRepository
    {
        /// <summary>
        /// Filled by the constructor. It is protected, so a subclass can change what
        /// GetRandomModels projects.
        /// </summary>
        protected List<Model> List = new List<Model>();

        public ModelRepository()
        {
            // Each model gets only a nickname, a birth date on the first day of a year, and a
            // country object that carries just a name, with CountryID left at its default.
            var m = new Model();
            m.NickName = "Patricia";
            m.BirthDate = new DateTime(1985, 1, 1);
            m.NationalityCountry = new Country() { CountryName = "U.S.A." };

            List.Add(m);
            m = new Model();
            m.NickName = "Carla";
            m.BirthDate = new DateTime(1984, 1, 1);
            m.NationalityCountry = new Country() { CountryName = "Italia" };
            List.Add(m);
            m = new Model();
            m.NickName = "Monika";
            m.BirthDate = new DateTime(1982, 1, 1);
            m.NationalityCountry = new Country() { CountryName = "Russia" };
            List.Add(m);
            m = new Model();
            m.NickName = "Claire";
            m.BirthDate = new DateTime(1988, 1, 1);
            m.NationalityCountry = new Country() { CountryName = "Francia" };
            List.Add(m);
        }

        #region IModelRepository Members

        /// <summary>
        /// Does nothing, so an inserted model never appears in later GetRandomModels results.
        /// </summary>
        public void InsertOnSubmit(ObjectModel.Model entity)
        {
            
        }

        /// <summary>
        /// Does nothing; the models in the list keep their constructor values.
        /// </summary>
        public void Update(ObjectModel.Model entity)
        {
            
        }

        public void DeleteOnSubmit(ObjectModel.Model entity)
        {
          
        }

        public void SubmitChanges()
        {
            
        }

        public IQueryable<ObjectModel.ModelDTO> GetRandomModels(int number)
        {
            // Every projected item receives this same image URL.
            string imageUrl = "default.png";
            // Select is deferred, so Age is recomputed each time the result is enumerated. Every
            // birth date falls on the first day of its year, so subtracting years gives the
            // completed age on any day. A birth date later in the year would be counted one year
            // too old until that birthday. Country comes from the nested country's name.
            var models = List.Select(
                m =>
                new ModelDTO()
                {
                    Age = DateTime.Today.Year - m.BirthDate.Year,
                    Country = m.NationalityCountry.CountryName,
                    ImageUrl = imageUrl,
                    NickName = m.NickName,
                });
            return models.AsQueryable();
        }

        #endregion

        #region IReadOnlyRepository<Model> Members

        public IQueryable<ObjectModel.Model> GetAll()
        {
            // Returns null, so the models built in the constructor cannot be reached through
            // GetAll; callers must check for null.
            return null;
        }

        public IQueryable<ObjectModel.Model> Where(System.Linq.Expressions.Expression<Func<ObjectModel.Model, bool>> predicate)
        {
            return null;
        }

        public long Count(System.Linq.Expressions.Expression<Func<ObjectModel.Model, bool>> predicate)
        {
            return 0;
        }

        #endregion

        #region IReadOnlyRepository<IModelRepository,Model> Members


        public IModelRepository EnableLazyLoading()
        {
            return this;
        }

        public IModelRepository DisableLazyLoading()
        {
            return this;
        }

        #endregion

        #region Fluent Interface
        /// <summary>
        /// Mechanism to support the Fluent Interface when a lazy load is necessary
        /// </summary>
        public IModelRepository Include(string path)
        {
            return this;
        }
        public IModelRepository Include<TProperty>(System.Linq.Expressions.Expression<Func<ObjectModel.Model, TProperty>> path)
        {
            return this;
        }

        #endregion

        public IModelRepository CreateQuery()
        {
            return this;
        }

        public IModelRepository DoNotTrack()
        {
            return this;
        }


    }

}
