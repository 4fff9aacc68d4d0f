/*
 * Gives read-only access to JobLevel rows: the class declares no insert, update or delete of its
 * own. It returns the base's queryable set with no OfType filter, so Where and Count compose
 * directly on that set. The fluent methods change the include, lazy-loading and tracking state of
 * this instance and return it for chaining. NonShared creation gives each importer a separate
 * instance.
 */
using System;
using System.Linq;
using System.Data;
using System.ComponentModel.Composition;
using System.Linq.Expressions;
using ValmeNia.ModelVirtualCasting.Common;
using ValmeNia.ModelVirtualCasting.ObjectModel;
using ValmeNia.ModelVirtualCasting.Parts;

namespace ValmeNia.ModelVirtualCasting.EntityFramework
{
	[Export("JobLevelRepository", typeof(IJobLevelRepository))]
	[PartCreationPolicy(CreationPolicy.NonShared)]
	[RepositoryMetadata(Name = "JobLevelRepository", IsFake= false)]
	public class JobLevelRepository : BaseRepository<JobLevel>, IJobLevelRepository
	{
		#region Importazioni

		[ImportingConstructor]
		public JobLevelRepository(IContextContainer container)
			: base(container)
		{
		}
		#endregion

		#region Implementation of IReadOnlyRepository<JobLevel>

		public new IQueryable<JobLevel> GetAll()
		{
			// No query runs here; it executes when the caller enumerates the result.
			return CurrentQueryableSet;
		}

		public new IQueryable<JobLevel> Where(Expression<Func<JobLevel, bool>> predicate)
		{
			return CurrentQueryableSet.Where(predicate);
		}

		public new long Count(Expression<Func<JobLevel, bool>> predicate)
		{
			// The predicate is applied in the query, and the int that Count returns is widened to
			// long.
			return CurrentQueryableSet.Count(predicate);
		}

		#endregion

		#region Modifiche IFluentInterface

		public new IJobLevelRepository Include<TProperty>(Expression<Func<JobLevel, TProperty>> path)
		{
			base.IncludeInternal<TProperty>(path);
			return this;
		}

		public new IJobLevelRepository Include(String path)
		{
			base.IncludeInternal(path);
			return this;
		}

		public new IJobLevelRepository CreateQuery()
		{
			base.CreateQueryInternal();
			return this;
		}

		public new IJobLevelRepository EnableLazyLoading()
		{
			base.SetLazyLoading(true);
			return this;
		}

		public new IJobLevelRepository DisableLazyLoading()
		{
			base.SetLazyLoading(false);
			return this;
		}

		public new IJobLevelRepository DoNotTrack()
		{
			base.DoNotTrackInternal();
			return this;
		}

		#endregion
	}
}
