/*
 * Exposes Person data through a repository that MEF can supply under the contract name
 * PersonRepository and the type IPersonRepository, with metadata marking it as not fake. Each
 * fluent method passes its work to a protected member of BaseRepository<Person> and then returns
 * this, so calls can be chained. Because the creation policy is NonShared, each import gets its
 * own instance.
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
	[Export("PersonRepository", typeof(IPersonRepository))]
	[RepositoryMetadata(Name = "PersonRepository", IsFake = false)]
	[PartCreationPolicy(CreationPolicy.NonShared)]
	public class PersonRepository : BaseRepository<Person>, IPersonRepository
	{
		#region Importazioni

		/// <summary>
		/// MEF uses this constructor and supplies the IContextContainer, which is passed unchanged
		/// to the base.
		/// </summary>
		[ImportingConstructor]
		public PersonRepository(IContextContainer container)
			: base(container)
		{
		}

		#endregion

		#region Modifiche IFluentInterface

		/// <summary>
		/// The new modifier hides the base member so that the return type is IPersonRepository, and
		/// a chain such as Include(p =&gt; p.JobLevel).DoNotTrack() keeps the Person-specific
		/// interface.
		/// </summary>
		public new IPersonRepository Include<TProperty>(Expression<Func<Person, TProperty>> path)
		{
			base.IncludeInternal<TProperty>(path);
			return this;
		}

		public new IPersonRepository Include(String path)
		{
			base.IncludeInternal(path);
			return this;
		}

		public new IPersonRepository CreateQuery()
		{
			base.CreateQueryInternal();
			return this;
		}

		public new IPersonRepository EnableLazyLoading()
		{
			base.SetLazyLoading(true);
			return this;
		}

		public new IPersonRepository DisableLazyLoading()
		{
			base.SetLazyLoading(false);
			return this;
		}

		public new IPersonRepository DoNotTrack()
		{
			base.DoNotTrackInternal();
			return this;
		}

		#endregion
	}
}
