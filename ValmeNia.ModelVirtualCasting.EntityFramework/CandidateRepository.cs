/*
 * Stages inserts, updates and deletes of Candidate rows on an Entity Framework set from the base
 * repository and writes them only when SubmitChanges calls SaveChanges. Reads come from the base's
 * queryable set filtered with OfType<Candidate>, and the fluent methods set include paths, lazy
 * loading and tracking on this same instance before a query is built. Every public member hides
 * its base counterpart with new, so a call made through a BaseRepository<Candidate> reference runs
 * the base version instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using System.ComponentModel.Composition;
using System.Linq.Expressions;
using ValmeNia.ModelVirtualCasting.Common;
using ValmeNia.ModelVirtualCasting.ObjectModel;
using ValmeNia.ModelVirtualCasting.Parts;

namespace ValmeNia.ModelVirtualCasting.EntityFramework
{
	/// <summary>
	/// The export uses the contract name "CandidateRepository", so an import must ask for that name
	/// together with ICandidateRepository. NonShared gives each import its own instance and its own
	/// fluent settings.
	/// </summary>
	[Export("CandidateRepository", typeof(ICandidateRepository))]
	[RepositoryMetadata(Name = "CandidateRepository", IsFake = false)]
	[PartCreationPolicy(CreationPolicy.NonShared)]
	public class CandidateRepository : BaseRepository<Candidate>, ICandidateRepository
	{
		#region Importazioni

		[ImportingConstructor]
		public CandidateRepository(IContextContainer container)
			: base(container)
		{
		}

		#endregion

		#region Implementation of IRepository<Candidate>

		public new void InsertOnSubmit(Candidate entity)
		{
			// Each lookup reference is turned into its key and then cleared, so Add registers only
			// the candidate and not the referenced Country, JobLevel or Language objects as new
			// rows.
			if (entity.ResidenceCountry != null)
			{
				entity.ResidenceCountryID = entity.ResidenceCountry.CountryID;
				entity.ResidenceCountry = null;
			}

			if (entity.NationalityCountry != null)
			{
				entity.NationalityCountryID = entity.NationalityCountry.CountryID;
				entity.NationalityCountry = null;
			}

			if (entity.JobLevel != null)
			{
				entity.JobLevelID = entity.JobLevel.JobLevelID;
				entity.JobLevel = null;
			}
			else
			{
				// Without a JobLevel the key falls back to 1, and PrimaryLanguageID below does the
				// same. The secondary language and both countries keep whatever ID the caller set.
				entity.JobLevelID = 1;
			}

			if (entity.PrimaryLanguage != null)
			{
				entity.PrimaryLanguageID = entity.PrimaryLanguage.LanguageID;
				entity.PrimaryLanguage = null;
			}
			else
			{
				entity.PrimaryLanguageID = 1;
			}

			if (entity.SecondaryLanguage != null)
			{
				entity.SecondaryLanguageID = entity.SecondaryLanguage.LanguageID;
				entity.SecondaryLanguage = null;
			}

			// Insertion time comes from the local clock and overwrites any value the caller set.
			entity.InsertionDate = DateTime.Now;

			CurrentSet.Add(entity);

			// Availability is forced to "N" on every insert, replacing any value the caller set.
			entity.Availability = "N";
		}

		public new void Update(Candidate entity)
		{
			// Attaching and then marking the entity Modified makes the save write every column,
			// not just the changed ones.
			CurrentSet.Attach(entity);

			Context.ChangeObjectState(entity, EntityState.Modified);

		}

		public new void DeleteOnSubmit(Candidate entity)
		{
			CurrentSet.Remove(entity);
		}

		public new void SubmitChanges()
		{
			SaveChanges();
		}

		#endregion

		#region Implementation of IReadOnlyRepository<Candidate>

		public new IQueryable<Candidate> GetAll()
		{
			return CurrentQueryableSet.OfType<Candidate>();
		}

		public new IQueryable<Candidate> Where(Expression<Func<Candidate, bool>> predicate)
		{
			return CurrentQueryableSet.OfType<Candidate>().Where(predicate);
		}

		public new long Count(Expression<Func<Candidate, bool>> predicate)
		{
			return CurrentQueryableSet.OfType<Candidate>().Count(predicate);
		}

		public new Candidate GetByID(Int32 id)
		{
			// First throws when no candidate has this ID; it does not return null.
			return CurrentQueryableSet.OfType<Candidate>().First(p => p.ID == id);
		}

		#endregion

		#region Modifiche IFluentInterface

		public new ICandidateRepository Include<TProperty>(Expression<Func<Candidate, TProperty>> path)
		{
			base.IncludeInternal<TProperty>(path);
			// Returning this lets calls chain, for example
			// CreateQuery().Include("JobLevel").GetAll().
			return this;
		}

		public new ICandidateRepository Include(String path)
		{
			base.IncludeInternal(path);
			return this;
		}

		public new ICandidateRepository CreateQuery()
		{
			base.CreateQueryInternal();
			return this;
		}

		public new ICandidateRepository EnableLazyLoading()
		{
			base.SetLazyLoading(true);
			return this;
		}

		public new ICandidateRepository DisableLazyLoading()
		{
			base.SetLazyLoading(false);
			return this;
		}

		public new ICandidateRepository DoNotTrack()
		{
			base.DoNotTrackInternal();
			return this;
		}

		#endregion
	}
}
