/*
 * Serves a fixed in-memory set of six candidates as an ICandidateRepository exported through MEF;
 * NonShared creation gives each import its own instance and list. The constructor seeds the list,
 * and every read queries it through AsQueryable as LINQ to Objects. The write methods change
 * nothing, and the option methods return the same instance, so chained calls keep querying that
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel.Composition;

using ValmeNia.ModelVirtualCasting.Parts;
using ValmeNia.ModelVirtualCasting.Common;
using ValmeNia.ModelVirtualCasting.ObjectModel;

namespace ValmeNia.ModelVirtualCasting.Fake
{
    [Export("CandidateRepository", typeof(ICandidateRepository))]
    [RepositoryMetadata(Name = "CandidateRepository", IsFake = true)]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class CandidateRepository : BaseRepository<ICandidateRepository>, ICandidateRepository
    {
        /// <summary>
        /// Source of every read; within this class only the constructor adds to it, so each
        /// instance holds exactly the six seeded candidates.
        /// </summary>
        protected List<Candidate> List = new List<Candidate>();

        public CandidateRepository()
        {
            Candidate candidate = null;

            candidate = new Candidate();
            candidate.NickName = "Lucky";
            candidate.FirstName = "Luca";
            candidate.LastName = "Bianchi";
            // IDs 1 to 6, in the order of the list.
            candidate.ID = 1;
            candidate.BirthDate = new DateTime(1971,10,21);
            candidate.CanBeNaked = false;
            candidate.EmailAddress = "luca@casting.example";
            candidate.Gender = "M";
            // Each Country here is a new object, even where CountryID matches another candidate's,
            // so country filters should compare CountryID rather than Country references.
            candidate.NationalityCountry = new Country() { CountryID = 1, CountryName = "Italia" };
            candidate.ResidenceCountry = new Country() { CountryID = 1, CountryName = "Italia" };
            candidate.PhysicalProfile = new PhysicalProfile();
            candidate.PhysicalProfile.BodyHeight = 182;
            candidate.PhysicalProfile.BodySize = 48;
            candidate.PhysicalProfile.EyesColor = "Castani";
            candidate.PhysicalProfile.HairColor = "Castani";
            candidate.PhysicalProfile.Measurement = new Measurement() { ChestMeasurement = 106, WaistMeasurement = 79, HipMeasurement = 84 };
            // Image and Video both go into a List<Multimedia>, so one way to tell pictures from
            // videos is a type test such as OfType<Image>().
            candidate.Multimedia = new List<Multimedia>();
            candidate.Multimedia.Add(new Image() { FileName = "12345.jpg"});
            candidate.Multimedia.Add(new Image() { FileName = "67890.jpg" });
            candidate.Multimedia.Add(new Video() { FileName = "qwerty.avi" });
           
            List.Add(candidate);

            candidate = new Candidate();
            candidate.NickName = "Gizmo";
            candidate.FirstName = "Paolo";
            candidate.LastName = "Ferri";
            candidate.ID = 2;
            candidate.BirthDate = new DateTime(1977, 7, 10);
            candidate.CanBeNaked = false;
            candidate.EmailAddress = "paolo@casting.example";
            candidate.Gender = "M";
            candidate.NationalityCountry = new Country() { CountryID = 1, CountryName = "Italia" };
            candidate.ResidenceCountry = new Country() { CountryID = 3, CountryName = "Regno Unito" };
            candidate.PhysicalProfile = new PhysicalProfile();
            candidate.PhysicalProfile.BodyHeight = 178;
            candidate.PhysicalProfile.BodySize = 52;
            candidate.PhysicalProfile.EyesColor = "Verdi";
            candidate.PhysicalProfile.HairColor = "Castani";
            candidate.PhysicalProfile.Measurement = new Measurement() { ChestMeasurement = 60, WaistMeasurement = 90, HipMeasurement = 90 };
            candidate.Multimedia = new List<Multimedia>();
            candidate.Multimedia.Add(new Image() { FileName = "12330.jpg" });
            candidate.Multimedia.Add(new Image() { FileName = "13616.jpg" });
            candidate.Multimedia.Add(new Video() { FileName = "SomeMovie.avi" });

            List.Add(candidate);
           
            // Candidates 3 to 6 set only name, gender, birth date and residence; PhysicalProfile,
            // Multimedia, NationalityCountry and EmailAddress keep Candidate's defaults, so
            // predicates on those properties must allow for that.
            List.Add(new Candidate()
            {
                ID = 3,
                NickName = "Jessica",
                FirstName = "Jessica",
                LastName = "Antoni",
                Gender = "F",
                BirthDate = new DateTime(1983, 2, 5),
                ResidenceCountry = new Country() { CountryID = 1, CountryName = "Italia" }
            });

            List.Add(new Candidate()
            {
                ID = 4,
                NickName = "Carla",
                FirstName = "Carla",
                LastName = "Fresi",
                Gender = "F",
                BirthDate = new DateTime(1979, 2, 11),
                ResidenceCountry = new Country() { CountryID = 1, CountryName = "Italia" }
            });

            List.Add(new Candidate()
            {
                ID = 5,
                NickName = "Killer",
                FirstName = "Antonio",
                LastName = "Rossi",
                Gender = "M",
                BirthDate = new DateTime(1983, 1, 5),
                ResidenceCountry = new Country() { CountryID = 3, CountryName = "Regno Unito" }
            });

            List.Add(new Candidate()
            {
                ID = 6,
                NickName = "Sandrina82",
                FirstName = "Sandra",
                LastName = "Sindoni",
                Gender = "F",
                BirthDate = new DateTime(1982, 9, 22),
                ResidenceCountry = new Country() { CountryID = 1, CountryName = "Italia" }
            });
        }
      
        #region IWriteOnlyRepository<ICandidateRepository,Candidate> Members

        /// <summary>
        /// The write methods accept any entity, null included, and change nothing, so GetAll after
        /// InsertOnSubmit and SubmitChanges still yields the six seeded candidates.
        /// </summary>
        public void InsertOnSubmit(Candidate entity)
        {
            
        }

        public void Update(Candidate entity)
        {
           
        }

        public void DeleteOnSubmit(Candidate entity)
        {
           
        }

        public void SubmitChanges()
        {

        }

        #endregion

        #region IReadOnlyRepository<ICandidateRepository,Candidate> Members

        public IQueryable<Candidate> GetAll()
        {
            // AsQueryable wraps the live list, so results are the stored Candidate objects
            // themselves: setting a property on a returned candidate shows up in later queries on
            // this instance.
            return List.AsQueryable();
        }


        public IQueryable<Candidate> Where(Expression<Func<Candidate, bool>> predicate)
        {
            // The predicate runs in memory over all six entries; for example c => c.Gender == "F"
            // yields the candidates with IDs 3, 4 and 6.
            return List.AsQueryable().Where(predicate);
        }

        public long Count(Expression<Func<Candidate, bool>> predicate)
        {
            // Widens Count's int to long; c => c.ResidenceCountry.CountryID == 3 matches IDs 2 and
            // 5, giving 2.
            return Where(predicate).Count();
        }

        #region IReadOnlyRepository<ICandidateRepository,Candidate> Members


        /// <summary>
        /// Single throws InvalidOperationException when no candidate has the ID, so only 1 to 6
        /// are valid here.
        /// </summary>
        public Candidate GetByID(int id)
        {
            // The seeded IDs are distinct, so Single meets at most one match among them;
            // GetByID(4) returns the candidate whose FirstName is Carla.
            return Where(c => c.ID == id).Single();
        }

        #endregion

        #endregion

        #region IRepositoryDetails<ICandidateRepository> Members

        /// <summary>
        /// Both switches return this and store nothing, so DisableLazyLoading().GetAll() yields the
        /// same objects as GetAll().
        /// </summary>
        public new ICandidateRepository EnableLazyLoading()
        {
            return this;
        }

        public new ICandidateRepository DisableLazyLoading()
        {
            return this;
        }

        #endregion

        #region IRepositoryDetails<ICandidateRepository> Members

        /// <summary>
        /// The path is ignored; a call with two or more strings binds to the base class's params
        /// Include, which also returns this instance.
        /// </summary>
        public new ICandidateRepository Include(string path)
        {
            return this;
        }

        /// <summary>
        /// The expression is never compiled or inspected, so any property path is accepted.
        /// </summary>
        public new ICandidateRepository Include<TProperty>(Expression<Func<Candidate, TProperty>> path)
        {
            return this;
        }

        #endregion

        #region IRepositoryDetails<ICandidateRepository> Members

        /// <summary>
        /// No separate query object exists; the caller keeps working with this instance and its
        /// list.
        /// </summary>
        public new ICandidateRepository CreateQuery()
        {
            return this;
        }

        #endregion

        #region IRepositoryDetails<ICandidateRepository> Members

        /// <summary>
        /// Nothing is tracked either way, so the returned instance behaves exactly as before.
        /// </summary>
        public new ICandidateRepository DoNotTrack()
        {
            return this;
        }

        #endregion
    }
}
