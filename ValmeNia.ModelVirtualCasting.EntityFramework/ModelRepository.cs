/*
 * Entity Framework repository for Model rows, exported to MEF under the contract name
 * "ModelRepository" as NonShared, so each import gets its own instance and context.
 * GetRandomModels reads models with their nationality and multimedia, shuffles them in memory and
 * maps them to DTOs. The fluent methods record includes, tracking and lazy loading on the base and
 * return this so calls chain; the settings shape every read until CreateQuery clears them.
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
	[Export("ModelRepository", typeof(IModelRepository))]
	[RepositoryMetadata(Name = "ModelRepository", IsFake = false)]
	[PartCreationPolicy(CreationPolicy.NonShared)]
	public class ModelRepository : BaseRepository<Model>, IModelRepository
	{
		#region Importazioni

		[ImportingConstructor]
		public ModelRepository(IContextContainer container)
			: base(container)
		{
		}

		/// <summary>
		/// Reads from the given set alone, with no context.
		/// </summary>
		public ModelRepository(IDbSet<Model> set)
			: base(set)
		{
		}

		#endregion

		#region Implementation of IModelRepository

		/// <summary>
		/// At most number models in random order, each with its age, nationality and first image
		/// ("default.png" when it has none).
		/// </summary>
		public IQueryable<ModelDTO> GetRandomModels(int number)
		{
			var random = new Random();
			// ToList reads the whole set, with its includes, into memory, so the shuffle by
			// random.Next below runs as LINQ to Objects.
			var models = CurrentQueryableSet.Include(m => m.NationalityCountry).Include(m => m.Multimedia).ToList();
			// A number above the model count returns every model, and zero returns none. Age
			// subtracts years only, so a birthday still to come this year counts as passed:
			// someone born in December of year 10 is 30 in January of year 40.
			return models.OrderBy(m => random.Next()).Take(number).Select(
				m =>
				new ModelDTO()
				{
					Age = DateTime.Today.Year - m.BirthDate.Year,
					Country = m.NationalityCountry.CountryName,
					ImageUrl = m.Multimedia.OfType<Image>().Select(i => i.FileName).FirstOrDefault() ?? "default.png",
					NickName = m.NickName,
				}).ToList().AsQueryable();
		}

		#endregion

		#region Modifiche IFluentInterface

		public new IModelRepository Include<TProperty>(Expression<Func<Model, TProperty>> path)
		{
			base.IncludeInternal<TProperty>(path);
			return this;
		}

		public new IModelRepository Include(String path)
		{
			base.IncludeInternal(path);
			return this;
		}

		public new IModelRepository CreateQuery()
		{
			base.CreateQueryInternal();
			return this;
		}

		public new IModelRepository EnableLazyLoading()
		{
			base.SetLazyLoading(true);
			return this;
		}

		public new IModelRepository DisableLazyLoading()
		{
			base.SetLazyLoading(false);
			return this;
		}

		public new IModelRepository DoNotTrack()
		{
			base.DoNotTrackInternal();
			return this;
		}

		#endregion
	}
}
