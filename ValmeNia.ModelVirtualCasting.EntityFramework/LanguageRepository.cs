/*
 * Entity Framework repository of languages, exported under "LanguageRepository". Its NonShared
 * creation policy means ApplicationContext gets a new instance, with its own context, on every
 * read. All reads come from BaseRepository. The fluent methods below store their settings there
 * and return this repository so that calls can be chained.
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
	/// Exported as the read-only ILanguageRepository, whose callers cannot reach the write methods
	/// inherited from BaseRepository.
	/// </summary>
	[Export("LanguageRepository", typeof(ILanguageRepository))]
	[RepositoryMetadata(Name = "LanguageRepository", IsFake = false)]
	[PartCreationPolicy(CreationPolicy.NonShared)]
	public class LanguageRepository : BaseRepository<Language>, ILanguageRepository
	{
		#region Importazioni

		/// <summary>
		/// MEF calls this constructor and supplies the IContextContainer export.
		/// </summary>
		[ImportingConstructor]
		public LanguageRepository(IContextContainer container)
			: base(container)
		{
		}

		#endregion

		#region Modifiche IFluentInterface

		/// <summary>
		/// Typed include path, kept for every later query until CreateQuery.
		/// </summary>
		public new ILanguageRepository Include<TProperty>(Expression<Func<Language, TProperty>> path)
		{
			base.IncludeInternal<TProperty>(path);
			return this;
		}

		public new ILanguageRepository Include(String path)
		{
			base.IncludeInternal(path);
			return this;
		}

		/// <summary>
		/// Drops the includes and restores tracking, with lazy loading off.
		/// </summary>
		public new ILanguageRepository CreateQuery()
		{
			base.CreateQueryInternal();
			return this;
		}

		/// <summary>
		/// Applied to the context only when the next query is built.
		/// </summary>
		public new ILanguageRepository EnableLazyLoading()
		{
			base.SetLazyLoading(true);
			return this;
		}

		public new ILanguageRepository DisableLazyLoading()
		{
			base.SetLazyLoading(false);
			return this;
		}

		/// <summary>
		/// Later queries return untracked entities, so SubmitChanges does not save changes made to
		/// them.
		/// </summary>
		public new ILanguageRepository DoNotTrack()
		{
			base.DoNotTrackInternal();
			return this;
		}

		#endregion
	}
}
