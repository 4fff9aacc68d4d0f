/*
 * Exposes User data through a repository that MEF can supply under the contract name
 * UserRepository and the type IUserRepository, with metadata marking it as not fake, and a new
 * instance for each import. Besides the chaining methods, which pass their work to
 * BaseRepository<User> and return this, it offers a lookup by username that runs on the base's
 * current query.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.ComponentModel.Composition;
using System.Linq;
using System.Linq.Expressions;
using ValmeNia.ModelVirtualCasting.Common;
using ValmeNia.ModelVirtualCasting.ObjectModel;
using ValmeNia.ModelVirtualCasting.Parts;

namespace ValmeNia.ModelVirtualCasting.EntityFramework
{
	[Export("UserRepository", typeof(IUserRepository))]
	[RepositoryMetadata(Name = "UserRepository", IsFake = false)]
	[PartCreationPolicy(CreationPolicy.NonShared)]
	public class UserRepository : BaseRepository<User>, IUserRepository
	{
		#region Importazioni

		/// <summary>
		/// MEF builds the repository through this constructor, and the IContextContainer goes
		/// unchanged to the base.
		/// </summary>
		[ImportingConstructor]
		public UserRepository(IContextContainer container)
			: base(container)
		{
		}

		#endregion

		#region Implementation of IUserRepository

		/// <summary>
		/// Null when no user has this username.
		/// </summary>
		public User GetByUsername(string username)
		{
			// The username is compared with ==, so the match is exact and made by the query
			// provider. If two users share a username, the one returned depends on the order of
			// CurrentQueryableSet, because no ordering is applied here.
			return CurrentQueryableSet.FirstOrDefault(u => u.Username == username);
		}

		#endregion

		#region Modifiche IFluentInterface

		/// <summary>
		/// new hides the base member so that the return type is IUserRepository, and a chain such
		/// as Include(u =&gt; u.Roles).GetByUsername(name) can reach the User-only method.
		/// </summary>
		public new IUserRepository Include<TProperty>(Expression<Func<User, TProperty>> path)
		{
			base.IncludeInternal<TProperty>(path);
			return this;
		}

		public new IUserRepository Include(String path)
		{
			base.IncludeInternal(path);
			return this;
		}

		public new IUserRepository CreateQuery()
		{
			base.CreateQueryInternal();
			return this;
		}

		public new IUserRepository EnableLazyLoading()
		{
			base.SetLazyLoading(true);
			return this;
		}

		public new IUserRepository DisableLazyLoading()
		{
			base.SetLazyLoading(false);
			return this;
		}

		public new IUserRepository DoNotTrack()
		{
			base.DoNotTrackInternal();
			return this;
		}

		#endregion
	}
}
