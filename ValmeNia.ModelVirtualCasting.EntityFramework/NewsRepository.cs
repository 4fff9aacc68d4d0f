/*
 * Entity Framework repository for News rows, exported to MEF under the contract name
 * "NewsRepository" as NonShared, so each import gets its own instance and context. Both reads
 * carry CacheThis with a key name and 300. The fluent methods record settings on the base and
 * return this, so chains like CreateQuery().DoNotTrack().GetByID(id) work.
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
using ValmeNia.ModelVirtualCasting.Cache.Repositories;

namespace ValmeNia.ModelVirtualCasting.EntityFramework
{
	[Export("NewsRepository", typeof(INewsRepository))]
	[RepositoryMetadata(Name = "NewsRepository", IsFake = false)]
	[PartCreationPolicy(CreationPolicy.NonShared)]
	public class NewsRepository : BaseRepository<News>, INewsRepository
	{
		#region Importazioni

		[ImportingConstructor]
		public NewsRepository(IContextContainer container)
			: base(container)
		{
		}

		#endregion

		#region Implementation of INewsRepository

		/// <summary>
		/// The last number news, newest first.
		/// </summary>
		[CacheThis("LastNewsDTO", 300)]
		public List<NewsDTO> GetLastNewsDTO(int number)
		{
			// This orders by NewsDate, but the DTO carries PublicationDate. The query is not run
			// until ToList, so the sort, Take and projection reach the database as one query. With
			// 10 news and number 3, the result holds the 3 newest.
			return CurrentQueryableSet.OrderByDescending(n => n.NewsDate).Take(number)
				.Select(n => new NewsDTO()
				{
					NewsID = n.NewsID,
					NewsTitle = n.NewsTitle,
					NewsText = n.NewsText,
					PublicationDate = n.PublicationDate
				}).ToList();
		}

		[CacheThis("NewsByID", 300)]
		public News GetByID(int id)
		{
			// Single throws when no news item, or more than one, has this ID.
			return CurrentQueryableSet.Single(n => n.NewsID == id);
		}

		#endregion

		#region Modifiche IFluentInterface

		public new INewsRepository Include<TProperty>(Expression<Func<News, TProperty>> path)
		{
			base.IncludeInternal<TProperty>(path);
			return this;
		}

		public new INewsRepository Include(String path)
		{
			base.IncludeInternal(path);
			return this;
		}

		public new INewsRepository CreateQuery()
		{
			base.CreateQueryInternal();
			return this;
		}

		public new INewsRepository EnableLazyLoading()
		{
			base.SetLazyLoading(true);
			return this;
		}

		public new INewsRepository DisableLazyLoading()
		{
			base.SetLazyLoading(false);
			return this;
		}

		public new INewsRepository DoNotTrack()
		{
			base.DoNotTrackInternal();
			return this;
		}

		#endregion
	}
}
