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

		[ImportingConstructor]
		public RequestRepository(IContextContainer container)
			: base(container)
		{
		}

		#endregion

		#region Implementation of IRepository<Request>

		public new void InsertOnSubmit(Request entity)
		{
			CurrentSet.Add(entity);
		}

		public new void Update(Request entity)
		{
			CurrentSet.Attach(entity);

			Context.ChangeObjectState(entity, EntityState.Modified);
		}

		public new void DeleteOnSubmit(Request entity)
		{
			CurrentSet.Remove(entity);
		}

		public new void SubmitChanges()
		{
			SaveChanges();
		}

		#endregion

		#region Implementation of IReadOnlyRepository<Request>

		public new IQueryable<Request> GetAll()
		{
			return CurrentQueryableSet;
		}

		public new IQueryable<Request> Where(Expression<Func<Request, bool>> predicate)
		{
			return CurrentQueryableSet.Where(predicate);
		}

		public new long Count(Expression<Func<Request, bool>> predicate)
		{
			return CurrentQueryableSet.Count(predicate);
		}

		#endregion

		#region Modifiche IFluentInterface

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
