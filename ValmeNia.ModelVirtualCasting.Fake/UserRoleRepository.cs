/*
 * Fake user role repository exported through MEF that stores nothing: the write methods discard
 * their entities, GetAll and Where return null, and Count returns 0. The option methods return
 * this instance, so calls can chain.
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
    [Export("UserRoleRepository", typeof(IUserRoleRepository))]
    [RepositoryMetadata(Name = "UserRoleRepository", IsFake = true)]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class UserRoleRepository : BaseRepository<IUserRoleRepository>, IUserRoleRepository
    {
        #region IWriteOnlyRepository<IUserRoleRepository,UserRole> Members

        /// <summary>
        /// InsertOnSubmit, Update and DeleteOnSubmit accept any entity, null included, and keep no
        /// pending change.
        /// </summary>
        public void InsertOnSubmit(UserRole entity)
        {
        }

        public void Update(UserRole entity)
        {
        }

        public void DeleteOnSubmit(UserRole entity)
        {
        }

        /// <summary>
        /// With nothing queued, SubmitChanges has no effect, and later reads still return null or
        /// 0.
        /// </summary>
        public void SubmitChanges()
        {
        }

        #endregion

        #region IReadOnlyRepository<IUserRoleRepository,UserRole> Members

        public IQueryable<UserRole> GetAll()
        {
            // Null rather than an empty query: a later Where or Count through LINQ on this result
            // needs a null check first.
            return null;
        }


        public IQueryable<UserRole> Where(Expression<Func<UserRole, bool>> predicate)
        {
            return null;
        }

        public long Count(Expression<Func<UserRole, bool>> predicate)
        {
            // Returns 0 without looking at the predicate.
            return 0;
        }

        #endregion

      

        #region IRepositoryDetails<IUserRoleRepository> Members

        /// <summary>
        /// Both lazy-loading switches, like Include, CreateQuery and DoNotTrack, return this and
        /// store no setting.
        /// </summary>
        public new IUserRoleRepository EnableLazyLoading()
        {
            return this;
        }

        public new IUserRoleRepository DisableLazyLoading()
        {
            return this;
        }

        #endregion

        #region IRepositoryDetails<IUserRoleRepository> Members

        public new IUserRoleRepository Include(string path)
        {
            return this;
        }

        public new IUserRoleRepository Include<TProperty>(Expression<Func<UserRole, TProperty>> path)
        {
            return this;
        }

        #endregion

        #region IRepositoryDetails<IUserRoleRepository> Members

        public new IUserRoleRepository CreateQuery()
        {
            return this;
        }

        #endregion

        #region IRepositoryDetails<IUserRoleRepository> Members

        public new IUserRoleRepository DoNotTrack()
        {
            return this;
        }

        #endregion
    }
}
