/*
 * Entity Framework repository of job types, exported under "JobTypeRepository" with NonShared
 * creation, so every request yields a new instance over its own context. It adds no reads of its
 * own: queries and counts come from BaseRepository. The fluent methods below record their settings
 * there and return the repository for chaining.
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
	/// <summary>
	/// Exported only as the read-only IJobTypeRepository, so callers holding that interface see no
	/// write methods, though BaseRepository has them.
	/// </summary>
	[Export("JobTypeRepository", typeof(IJobTypeRepository))]
	[RepositoryMetadata(Name = "JobTypeRepository", IsFake = false)]
	[PartCreationPolicy(CreationPolicy.NonShared)]
	public class JobTypeRepository : BaseRepository<JobType>, IJobTypeRepository
	{
		#region Importazioni

		/// <summary>
		/// MEF calls this constructor and supplies the IContextContainer export.
		/// </summary>
		[ImportingConstructor]
		public JobTypeRepository(IContextContainer container)
			: base(container)
		{
		}

		#endregion

		#region Modifiche IFluentInterface

		/// <summary>
		/// Adds a typed include path; paths accumulate across calls until CreateQuery.
		/// </summary>
		public new IJobTypeRepository Include<TProperty>(Expression<Func<JobType, TProperty>> path)
		{
			base.IncludeInternal<TProperty>(path);
			return this;
		}

		public new IJobTypeRepository Include(String path)
		{
			base.IncludeInternal(path);
			return this;
		}

		/// <summary>
		/// Resets the query shape to its defaults: no includes, tracking on, lazy loading off.
		/// </summary>
		public new IJobTypeRepository CreateQuery()
		{
			base.CreateQueryInternal();
			return this;
		}

		public new IJobTypeRepository EnableLazyLoading()
		{
			base.SetLazyLoading(true);
			return this;
		}

		/// <summary>
		/// Like EnableLazyLoading, this takes effect on the context only when the next query is
		/// built.
		/// </summary>
		public new IJobTypeRepository DisableLazyLoading()
		{
			base.SetLazyLoading(false);
			return this;
		}

		public new IJobTypeRepository DoNotTrack()
		{
			base.DoNotTrackInternal();
			return this;
		}

		#endregion
	}
}
