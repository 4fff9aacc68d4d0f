/*
 * Maps UserRole rows for the exported IUserRoleRepository. Inserts, updates and deletes are only
 * staged on the base's set until SubmitChanges calls SaveChanges, and reads return the base's
 * queryable set as is. Unlike candidates, inserted roles go to Add with no key copying or default
 * values. The fluent methods set include, lazy-loading and tracking options on this instance and
 * return it, so a query can be built in one chain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using System.ComponentModel.Composition;
using System.Linq.Expressions;
using ValmeNia.ModelVirtualCasting.Common;
using ValmeNia.ModelVirtualCasting.ObjectModel;
using ValmeNia.ModelVirtualCasting.Parts;

namespace ValmeNia.ModelVirtualCasting.EntityFramework
{
	// Attributo di esportazione.
	// Fondamentale per il corretto caricamento delle repository disponibili nella DLL.
	[Export("UserRoleRepository", typeof(IUserRoleRepository))]
	[RepositoryMetadata(Name = "UserRoleRepository", IsFake = false)]
	[PartCreationPolicy(CreationPolicy.NonShared)]
	public class UserRoleRepository : BaseRepository<UserRole>, IUserRoleRepository
	{
		#region Importazioni

		[ImportingConstructor]
		public UserRoleRepository(IContextContainer container)
			: base(container)
		{
		}
		#endregion

		#region Implementation of IRepository<UserRole>

		public new void InsertOnSubmit(UserRole entity)
		{
			// The role is added exactly as given, and nothing reaches the database until
			// SubmitChanges.
			CurrentSet.Add(entity);
		}

		public new void Update(UserRole entity)
		{
			// Attaching and then passing the Modified state makes the next save update every
			// column of the row. All properties must therefore carry their intended values, not
			// only the edited ones.
			CurrentSet.Attach(entity);

			Context.ChangeObjectState(entity, EntityState.Modified);
		}

		public new void DeleteOnSubmit(UserRole entity)
		{
			// Remove only stages the delete; the row goes away once SubmitChanges runs.
			CurrentSet.Remove(entity);
		}

		public new void SubmitChanges()
		{
			SaveChanges();
		}

		#endregion

		#region Implementation of IReadOnlyRepository<UserRole>

		public new IQueryable<UserRole> GetAll()
		{
			return CurrentQueryableSet;
		}

		public new IQueryable<UserRole> Where(Expression<Func<UserRole, bool>> predicate)
		{
			return CurrentQueryableSet.Where(predicate);
		}

		public new long Count(Expression<Func<UserRole, bool>> predicate)
		{
			return CurrentQueryableSet.Count(predicate);
		}
		#endregion

		#region Modifiche IFluentInterface

		public new IUserRoleRepository Include<TProperty>(Expression<Func<UserRole, TProperty>> path)
		{
			base.IncludeInternal<TProperty>(path);
			return this;
		}

		public new IUserRoleRepository Include(String path)
		{
			base.IncludeInternal(path);
			return this;
		}

		public new IUserRoleRepository CreateQuery()
		{
			base.CreateQueryInternal();
			return this;
		}

		public new IUserRoleRepository EnableLazyLoading()
		{
			base.SetLazyLoading(true);
			return this;
		}

		public new IUserRoleRepository DisableLazyLoading()
		{
			base.SetLazyLoading(false);
			return this;
		}

		public new IUserRoleRepository DoNotTrack()
		{
			base.DoNotTrackInternal();
			return this;
		}

		#endregion
	}
}
