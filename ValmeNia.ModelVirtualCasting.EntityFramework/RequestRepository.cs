/*
 * Exposes Request data through a repository that MEF can supply under the contract name
 * RequestRepository and the type IRequestRepository, with metadata marking it as not fake. The
 * methods below pass their work to the protected members of BaseRepository<Request> and return
 * this, so the calls chain. NonShared gives each import a new instance instead of one shared
 * instance.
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
	[Export("RequestRepository", typeof(IRequestRepository))]
	[RepositoryMetadata(Name = "RequestRepository", IsFake = false)]
	[PartCreationPolicy(CreationPolicy.NonShared)]
	public class RequestRepository : BaseRepository<Request>, IRequestRepository
	{
		#region Importazioni

		/// <summary>
		/// MEF picks this constructor and fills in the IContextContainer, which is passed straight
		/// to the base.
		/// </summary>
		[ImportingConstructor]
		public RequestRepository(IContextContainer container)
			: base(container)
		{
		}

		#endregion

		#region Modifiche IFluentInterface

		/// <summary>
		/// new hides the base version so that the caller gets an IRequestRepository back, for
		/// example in Include(r =&gt; r.Model).CreateQuery(), and the chain keeps the
		/// Request-specific type.
		/// </summary>
		public new IRequestRepository Include<TProperty>(Expression<Func<Request, TProperty>> path)
		{
			base.IncludeInternal<TProperty>(path);
			return this;
		}

		public new IRequestRepository Include(String path)
		{
			base.IncludeInternal(path);
			return this;
		}

		public new IRequestRepository CreateQuery()
		{
			base.CreateQueryInternal();
			return this;
		}

		public new IRequestRepository EnableLazyLoading()
		{
			base.SetLazyLoading(true);
			return this;
		}

		public new IRequestRepository DisableLazyLoading()
		{
			base.SetLazyLoading(false);
			return this;
		}

		public new IRequestRepository DoNotTrack()
		{
			base.DoNotTrackInternal();
			return this;
		}

		#endregion
	}
}
