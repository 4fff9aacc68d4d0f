/*
 * Declares the repository contracts that ApplicationContext hands out. Each repository passes its
 * own interface as TRepository, so a fluent call returns that interface and can be chained into
 * its specific methods, as in Include(...).GetByID(...). Read-only repositories offer queries and
 * counts. Those built on IRepository add write calls, which only queue changes until
 * SubmitChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using ValmeNia.ModelVirtualCasting.ObjectModel;

namespace ValmeNia.ModelVirtualCasting.Common
{
    /// <summary>
    /// Fluent part of a repository: each call shapes the next query and returns the repository.
    /// </summary>
    public interface IRepositoryDetails<TRepository, TEntity>
    {
        /// <summary>
        /// Include paths pile up across calls until CreateQuery.
        /// </summary>
        TRepository Include(string path);
        TRepository Include<TProperty>(Expression<Func<TEntity, TProperty>> path);
        /// <summary>
        /// Starts the query shape over, dropping earlier Include, DoNotTrack and lazy-loading
        /// calls.
        /// </summary>
        TRepository CreateQuery();
        TRepository DoNotTrack();
    }

    public interface IReadOnlyRepository<TRepository, TEntity> : IRepositoryDetails<TRepository, TEntity>
    {
        /// <summary>
        /// The returned query carries the fluent settings made before it was asked for.
        /// </summary>
        IQueryable<TEntity> GetAll();
        IQueryable<TEntity> Where(Expression<Func<TEntity, bool>> predicate);
        long Count(Expression<Func<TEntity, bool>> predicate);
        TRepository EnableLazyLoading();
        TRepository DisableLazyLoading();
    }

    public interface IWriteOnlyRepository<TRepository, TEntity>
    {
        /// <summary>
        /// InsertOnSubmit, Update and DeleteOnSubmit only queue a change; nothing reaches the store
        /// until SubmitChanges.
        /// </summary>
        void InsertOnSubmit(TEntity entity);
        void Update(TEntity entity);
        void DeleteOnSubmit(TEntity entity);
        void SubmitChanges();
    }

    public interface IRepository<TRepository, TEntity> : IReadOnlyRepository<TRepository, TEntity>, IWriteOnlyRepository<TRepository, TEntity>
    {
    }

    public interface ICandidateRepository : IRepository<ICandidateRepository, Candidate>
    {
        Candidate GetByID(int id);
    }

    public interface ICountryRepository : IReadOnlyRepository<ICountryRepository, Country>
    {
        Country GetByID(int countryId);
    }

    public interface IJobLevelRepository : IReadOnlyRepository<IJobLevelRepository, JobLevel>
    {
    }

    public interface IJobTypeRepository : IReadOnlyRepository<IJobTypeRepository, JobType>
    {
    }

    public interface ILanguageRepository : IReadOnlyRepository<ILanguageRepository, Language>
    {
    }

    public interface IModelRepository : IRepository<IModelRepository, Model>
    {
        /// <summary>
        /// Returns ModelDTO projections rather than Model entities.
        /// </summary>
        IQueryable<ModelDTO> GetRandomModels(int number);
    }

    public interface INewsRepository : IRepository<INewsRepository, News>
    {
        List<NewsDTO> GetLastNewsDTO(int number);
        News GetByID(int id);
    }

    public interface IPersonRepository : IReadOnlyRepository<IPersonRepository, Person>
    {
    }

    public interface IRequestRepository : IRepository<IRequestRepository, Request>
    {
    }

    public interface IUserRepository : IRepository<IUserRepository, User>
    {
        User GetByUsername(string username);
    }

    public interface IUserRoleRepository : IRepository<IUserRoleRepository, UserRole>
    {
    }
}
