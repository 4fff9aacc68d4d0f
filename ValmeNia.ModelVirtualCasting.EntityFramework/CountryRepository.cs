/*
 * Entity Framework repository of countries, exported under the contract name
 * ApplicationContext.Countries asks for. Its creation policy is NonShared, so each request makes a
 * new repository. Its importing constructor takes a NonShared IContextContainer, so each
 * repository also gets a context of its own. The fluent methods only change state kept in
 * BaseRepository and return the repository itself. A chain such as Include(...).GetByID(...)
 * therefore runs one query shaped by every earlier call.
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
	/// This contract name must equal the one that ApplicationContext.Countries passes.
	/// </summary>
	[Export("CountryRepository", typeof(ICountryRepository))]
	[RepositoryMetadata(Name = "CountryRepository", IsFake = false)]
	[PartCreationPolicy(CreationPolicy.NonShared)]
	public class CountryRepository : BaseRepository<Country>, ICountryRepository
	{
		#region Importazioni

		[ImportingConstructor]
		public CountryRepository(IContextContainer container)
			: base(container)
		{
		}

		#endregion

		#region Implementation of ICountryRepository

		/// <summary>
		/// Reads through CurrentQueryableSet, so earlier Include, DoNotTrack and lazy-loading calls
		/// apply to this lookup.
		/// </summary>
		public Country GetByID(int countryId)
		{
			// Single throws for an unknown ID.
			return CurrentQueryableSet.Single(c => c.CountryID == countryId);
		}

		#endregion

		#region Modifiche IFluentInterface

		/// <summary>
		/// Each include is kept and applied to every later query of this repository until
		/// CreateQuery.
		/// </summary>
		public new ICountryRepository Include<TProperty>(Expression<Func<Country, TProperty>> path)
		{
			base.IncludeInternal<TProperty>(path);
			return this;
		}

		public new ICountryRepository Include(String path)
		{
			base.IncludeInternal(path);
			return this;
		}

		/// <summary>
		/// Clears the includes, turns tracking back on and turns lazy loading off.
		/// </summary>
		public new ICountryRepository CreateQuery()
		{
			base.CreateQueryInternal();
			return this;
		}

		/// <summary>
		/// The flag reaches the context only when the next query is built from CurrentQueryableSet.
		/// </summary>
		public new ICountryRepository EnableLazyLoading()
		{
			base.SetLazyLoading(true);
			return this;
		}

		public new ICountryRepository DisableLazyLoading()
		{
			base.SetLazyLoading(false);
			return this;
		}

		/// <summary>
		/// Only CreateQuery turns tracking back on, and it also drops the includes.
		/// </summary>
		public new ICountryRepository DoNotTrack()
		{
			base.DoNotTrackInternal();
			return this;
		}

		#endregion
	}
}
