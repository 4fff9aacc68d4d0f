/*
 * Implements the user repository with no users: GetByUsername, GetAll and Where return null, Count
 * returns 0, and the write methods do nothing. GetAll, EnableLazyLoading and DisableLazyLoading
 * are explicit implementations of IReadOnlyRepository<IUserRepository, User>. They can be called
 * only through that interface type, while the other members are public. MEF exports the class for
 * IUserRepository and creates a new instance for each import.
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
    [Export("UserRepository", typeof(IUserRepository))]
    [RepositoryMetadata(Name="UserRepository", IsFake = true)]
    public class UserRepository : BaseRepository<IUserRepository>, IUserRepository
    {

        #region IUserRepository Members

        public User GetByUsername(string username)
        {
            // Returns null for every username, so a lookup never finds a user; callers must handle
            // null.
            return null;
        }

        #endregion

        #region IRepository<IUserRepository,User> Members

        public void InsertOnSubmit(User entity)
        {
            
        }

        public void Update(User entity)
        {
            
        }

        public void DeleteOnSubmit(User entity)
        {
          
        }

        /// <summary>
        /// Has nothing to save, because the insert, update and delete methods store nothing.
        /// </summary>
        public void SubmitChanges()
        {
            
        }

        #endregion

        #region IReadOnlyRepository<IUserRepository,User> Members

        /// <summary>
        /// This is an explicit implementation: a variable typed UserRepository cannot call GetAll
        /// directly and must first be cast to IReadOnlyRepository&lt;IUserRepository, User&gt;. The
        /// call returns null.
        /// </summary>
        IQueryable<User> IReadOnlyRepository<IUserRepository, User>.GetAll()
        {
            return null;
        }

        public IQueryable<User> Where(System.Linq.Expressions.Expression<Func<User, bool>> predicate)
        {
            return null;
        }

        public long Count(System.Linq.Expressions.Expression<Func<User, bool>> predicate)
        {
            // Returns zero for any predicate.
            return 0;
        }

        /// <summary>
        /// Returns this instance, so a chain started through the interface continues on the same
        /// object.
        /// </summary>
        IUserRepository IReadOnlyRepository<IUserRepository, User>.EnableLazyLoading()
        {
            return this;
        }

        IUserRepository IReadOnlyRepository<IUserRepository, User>.DisableLazyLoading()
        {
            return this;
        }

        #endregion


        #region Fluent Interface
        /// <summary>
        /// Mechanism to support the Fluent Interface when a lazy load is necessary
        /// </summary>
        public IUserRepository Include(string path)
        {
            return this;
        }
        public IUserRepository Include<TProperty>(System.Linq.Expressions.Expression<Func<User, TProperty>> path)
        {
            return this;
        }

        #endregion

        public IUserRepository CreateQuery()
        {
            return this;
        }

        public IUserRepository DoNotTrack()
        {
            return this;
        }

    }

}
