/*
 * Runs the Entity Framework repositories end to end against a SQLite file, going through
 * ApplicationContext.Current as application code does. CreateDatabase builds the file once for the
 * whole class, so each test reads the seeded rows but also sees rows that earlier tests inserted.
 * Every repository property gives a fresh repository with its own context. That is why the tests
 * read back through a new repository to check what was really stored. The last test drives
 * ContextWrapper directly to check saving with and without a new context.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.EntityClient;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using ValmeNia.ModelVirtualCasting.EntityFramework.Wrappers;
using ValmeNia.ModelVirtualCasting.ObjectModel;

namespace ValmeNia.ModelVirtualCasting.EntityFramework.Tests
{
    /// <summary>
    /// The Entity Framework repositories through ApplicationContext, on a SQLite database made from
    /// Database/schema.sql and seed.sql (x86_64 only: SQLite's native library exists for it alone).
    /// </summary>
    [TestClass]
    [TestCategory("SQLite")]
    public class EntityFrameworkRepositoriesTest
    {
        /// <summary>
        /// Deletes and rebuilds the database before any test in the class runs. File.Delete does
        /// nothing when the file is absent, and opening the connection creates a new empty file.
        /// </summary>
        [ClassInitialize]
        public static void CreateDatabase(TestContext context)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            string file = Path.Combine(folder, "ModelVirtualCasting.db");
            File.Delete(file);
            using (var connection = new SQLiteConnection("data source=" + file))
            {
                connection.Open();
                // Each script runs as one command on the same connection, schema.sql before
                // seed.sql.
                foreach (string script in new[] { "schema.sql", "seed.sql" })
                    using (var command = new SQLiteCommand(File.ReadAllText(Path.Combine(folder, "Database", script)), connection))
                        command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Builds a candidate that has not been saved. The countries are objects that carry only
        /// their IDs, and the insert test expects the stored candidate to take those IDs, 2 and 3,
        /// as its foreign keys.
        /// </summary>
        static Candidate NewCandidate(string nickName)
        {
            // This sets Availability "Y" and an insertion date in 2000, yet the insert test
            // expects "N" and a date within five minutes of now. Those stored values therefore do
            // not come from this object.
            var candidate = new Candidate
            {
                NickName = nickName, FirstName = "Nuovo", LastName = "Candidato", EmailAddress = nickName + "@casting.example",
                BirthDate = new DateTime(1990, 1, 1), Gender = "F",
                NationalityCountry = new Country { CountryID = 2 }, ResidenceCountry = new Country { CountryID = 3 },
                Availability = "Y", InsertionDate = new DateTime(2000, 1, 1)
            };
            // PhysicalProfile is filled in place rather than assigned, so a new Candidate already
            // holds one.
            candidate.PhysicalProfile.EyesColor = "Verdi";
            return candidate;
        }

        /// <summary>
        /// Each line reads through a fresh repository from ApplicationContext, so no fluent call
        /// carries over to the next line.
        /// </summary>
        [TestMethod]
        public void EveryRepository_ListsFiltersCountsAndGets()
        {
            var context = ApplicationContext.Current;
            Assert.AreEqual("Regno Unito", context.Countries.GetByID(3).CountryName);
            Assert.AreEqual(4, context.Countries.GetAll().Count());
            Assert.AreEqual(2, context.JobLevels.Count(l => l.Priority >= 2));
            Assert.AreEqual("Fotografia", context.JobTypes.Where(t => t.JobTypeID == 2).Single().JobTypeName);
            Assert.AreEqual(3, context.Languages.GetAll().Count());
            Assert.AreEqual("Gizmo", context.Candidates.GetByID(2).NickName);
            Assert.AreEqual(5, context.Models.Count(m => m.Gender == "F" || m.Gender == "M"));
            Assert.IsTrue(context.People.Where(p => p.NickName == "Patricia").Single() is Model);
            // Include loads Model in the same query; the single seeded request belongs to
            // Patricia.
            Assert.AreEqual("Patricia", context.Requests.Include(r => r.Model).GetAll().Single().Model.NickName);
            Assert.AreEqual("Administrators", context.Users.Include("Roles").GetByUsername("admin").Roles.Single().RoleName);
            // GetByUsername gives null for an unknown user, whereas Countries.GetByID throws for
            // an unknown ID.
            Assert.IsNull(context.Users.GetByUsername("nobody"));
            Assert.AreEqual(2, context.UserRoles.Count(r => true));
            Assert.AreEqual(4, context.News.GetByID(4).NewsID);
            // Only the total is checked: Patricia's multimedia plus candidate 1's comes to 5.
            Assert.AreEqual(5, context.Models.Include("Multimedia").Where(m => m.NickName == "Patricia").Single().Multimedia.Count
                + context.Candidates.Include("Multimedia").GetByID(1).Multimedia.Count);
        }

        [TestMethod]
        public void InsertedCandidate_IsStoredWithItsReferencesAndDefaults()
        {
            var repository = ApplicationContext.Current.Candidates;
            var candidate = NewCandidate("Inserita");

            // SubmitChanges on the same repository writes the queued insert, and candidate.ID then
            // holds the generated key.
            repository.InsertOnSubmit(candidate);
            repository.SubmitChanges();

            // Reads back through a new repository and context, so the assertions see the row as
            // stored rather than the inserted object.
            var stored = ApplicationContext.Current.Candidates.Include(c => c.ResidenceCountry).Where(c => c.NickName == "Inserita").Single();
            Assert.AreEqual(candidate.ID, stored.ID);
            Assert.AreEqual("Regno Unito", stored.ResidenceCountry.CountryName);
            Assert.AreEqual(2, stored.NationalityCountryID);
            Assert.AreEqual(1, stored.JobLevelID);
            Assert.AreEqual(1, stored.PrimaryLanguageID);
            Assert.IsNull(stored.SecondaryLanguageID);
            Assert.AreEqual("N", stored.Availability);
            Assert.IsTrue(stored.InsertionDate > DateTime.Now.AddMinutes(-5));
        }

        [TestMethod]
        public void Candidate_IsUpdatedAndDeleted()
        {
            var insert = ApplicationContext.Current.Candidates;
            insert.InsertOnSubmit(NewCandidate("DaCambiare"));
            insert.SubmitChanges();

            // The candidate is read untracked by one repository and handed to another. Update then
            // attaches a detached entity to the second repository's context and marks it Modified.
            var candidate = ApplicationContext.Current.Candidates.CreateQuery().DoNotTrack().Where(c => c.NickName == "DaCambiare").Single();
            candidate.LastName = "Cambiato";
            var update = ApplicationContext.Current.Candidates;
            update.Update(candidate);
            update.SubmitChanges();
            Assert.AreEqual("Cambiato", ApplicationContext.Current.Candidates.GetByID(candidate.ID).LastName);

            var delete = ApplicationContext.Current.Candidates;
            // The entity is read by the same repository that removes it, so the context whose set
            // removes it is tracking it.
            delete.DeleteOnSubmit(delete.GetByID(candidate.ID));
            delete.SubmitChanges();
            Assert.AreEqual(0, ApplicationContext.Current.Candidates.Count(c => c.ID == candidate.ID));
        }

        [TestMethod]
        public void WritableRepositories_StoreInEveryTable()
        {
            var context = ApplicationContext.Current;
            // SubmitChanges fills in role.UserRoleID, which is used below to find the row.
            var role = new UserRole { RoleName = "Casting" };
            var roles = context.UserRoles;
            roles.InsertOnSubmit(role);
            roles.SubmitChanges();

            var users = context.Users;
            var user = new User { Username = "anna", Password = "segreta", Email = "anna@casting.example" };
            // The admin's role is read through the users repository, so the existing role and the
            // new user share one context and are linked when saved.
            user.Roles.Add(users.Include("Roles").GetByUsername("admin").Roles.Single());
            users.InsertOnSubmit(user);
            users.SubmitChanges();

            var model = new Model
            {
                NickName = "Nuovo", FirstName = "Nuovo", LastName = "Modello", EmailAddress = "nuovo@casting.example",
                BirthDate = new DateTime(1990, 1, 1), NationalityCountryID = 1, ResidenceCountryID = 1, JobLevelID = 1,
                PrimaryLanguageID = 1, Availability = "Y", InsertionDate = DateTime.Now
            };
            model.PhysicalProfile.EyesColor = "Verdi";
            // A Video goes into Multimedia; reading it back as a Video below checks that the
            // subtype is kept.
            model.Multimedia.Add(new Video { FileName = "nuovo.avi", FileMimeType = "video/avi" });
            // The request is saved along with the model's insert, without a repository of its own.
            model.Requests.Add(new Request { RequestDate = DateTime.Now, ContactEmailAddress = "cliente@moda.example" });
            var models = context.Models;
            models.InsertOnSubmit(model);
            models.SubmitChanges();

            var news = context.News;
            news.InsertOnSubmit(new News { NewsTitle = "Scritta", NewsText = "Testo", IsPublished = false, NewsDate = new DateTime(2000, 1, 1) });
            news.SubmitChanges();

            Assert.AreEqual("Casting", ApplicationContext.Current.UserRoles.Where(r => r.UserRoleID == role.UserRoleID).Single().RoleName);
            Assert.AreEqual("Administrators", ApplicationContext.Current.Users.Include("Roles").GetByUsername("anna").Roles.Single().RoleName);
            var stored = ApplicationContext.Current.Models.Include("Multimedia").Include("Requests").Where(m => m.NickName == "Nuovo").Single();
            Assert.IsInstanceOfType(stored.Multimedia.Single(), typeof(Video));
            Assert.AreEqual("cliente@moda.example", stored.Requests.Single().ContactEmailAddress);
            // Counting by title and flag finds the single unpublished news just inserted.
            Assert.AreEqual(1, ApplicationContext.Current.News.Count(n => n.NewsTitle == "Scritta" && !n.IsPublished));
        }

        [TestMethod]
        public void FluentCalls_ShapeTheQuery_UntilCreateQuery()
        {
            var repository = ApplicationContext.Current.Candidates;
            // With no Include and lazy loading off, which is the default until EnableLazyLoading,
            // JobLevel stays null.
            Assert.IsNull(repository.GetByID(1).JobLevel);
            // The include stays on this repository and shapes every later query until CreateQuery.
            Assert.AreEqual("Principiante", repository.Include(c => c.JobLevel).GetByID(1).JobLevel.JobLevelName);
            // candidate 2's level is not among the loaded ones
            Assert.IsNull(repository.CreateQuery().GetByID(2).JobLevel);
            // EnableLazyLoading sets the context's flag when the query is built, so JobLevel loads
            // on first access even for an untracked entity.
            Assert.AreEqual("Esperto", repository.CreateQuery().DoNotTrack().EnableLazyLoading().GetByID(2).JobLevel.JobLevelName);

            // an untracked read is not saved by SubmitChanges
            var untracked = repository.CreateQuery().DoNotTrack().GetByID(3);
            untracked.LastName = "NonSalvato";
            // Nothing is written, since the repository's context never tracked the changed
            // candidate.
            repository.SubmitChanges();
            // Checked through a new repository, which reads the value still stored.
            Assert.AreEqual("Antoni", ApplicationContext.Current.Candidates.GetByID(3).LastName);
        }

        [TestMethod]
        public void RandomModels_AndLastNews_ComeFromTheStoredRows()
        {
            // Asking for 3 gives 3 distinct models.
            var models = ApplicationContext.Current.Models.GetRandomModels(3).ToList();
            Assert.AreEqual(3, models.Count);
            Assert.AreEqual(3, models.Select(m => m.NickName).Distinct().Count());
            // Asking for 10 is expected to include Patricia whatever the random order; Single
            // fails if she is missing or appears twice.
            var patricia = ApplicationContext.Current.Models.GetRandomModels(10).Single(m => m.NickName == "Patricia");
            // Age is compared with the difference of years alone, the current year minus 1985,
            // whatever the day of the year.
            Assert.AreEqual(DateTime.Today.Year - 1985, patricia.Age);
            Assert.AreEqual("Stati Uniti d'America", patricia.Country);
            // ImageUrl is expected to be the bare file name.
            Assert.AreEqual("patricia.jpg", patricia.ImageUrl);

            var news = ApplicationContext.Current.News.GetLastNewsDTO(2);
            // The last two news come in the order 4, then 3.
            CollectionAssert.AreEqual(new[] { 4, 3 }, news.Select(n => n.NewsID).ToArray());
        }

        [TestMethod]
        public void ContextWrapper_SavesAndStartsANewContextWhenAsked()
        {
            // The context is built here on the configured connection, outside any repository, so
            // the test owns both it and the wrapper.
            var context = new ModelVirtualCastingEntities(Configuration.ConnectionString);
            var connectionState = System.Data.ConnectionState.Closed;
            // Records the connection's latest state, to check below whether replacing the context
            // closed it.
            context.Database.Connection.StateChange += (sender, e) => connectionState = e.CurrentState;
            var wrapper = new ContextWrapper(context);
            // The job type is only added here; the first SaveChanges below writes it.
            wrapper.CreateDbSet<JobType>().Add(new JobType { JobTypeName = "Teatro", Priority = 4 });
            // a command runs on the context's own connection, in the save's transaction
            var command = new EntityCommand("SELECT VALUE t.JobTypeID FROM ModelVirtualCastingEntities.JobTypes AS t");
            // Passing false keeps the same context after saving, so its tracked entities remain.
            wrapper.SaveChanges(new List<EntityCommand> { command }, false);
            var language = wrapper.CreateDbSet<Language>().Single(l => l.LanguageID == 3);
            // Local counts only the languages this context tracks, which is the one read just
            // above.
            Assert.AreEqual(1, wrapper.CreateDbSet<Language>().Local.Count);

            // Passing true saves and then swaps in a new context.
            wrapper.SaveChanges(new List<EntityCommand>(), true);

            // the new context tracks nothing of the old one, which is closed with the connection it opened
            Assert.AreEqual(0, wrapper.CreateDbSet<Language>().Local.Count);
            Assert.AreEqual(System.Data.ConnectionState.Closed, connectionState);
            // The new context reads from the store the job type that the first call saved.
            Assert.AreEqual("Teatro", wrapper.CreateDbSet<JobType>().Single(t => t.Priority == 4).JobTypeName);
            // The entity read before the swap is still usable after it.
            Assert.IsNotNull(language);
        }
    }
}
