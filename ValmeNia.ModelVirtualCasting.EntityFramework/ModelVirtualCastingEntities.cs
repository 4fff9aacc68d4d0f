/*
 * Sets up the Entity Framework 6 Code First model that maps the object-model classes to database
 * tables, and exposes each table as a DbSet for queries and saves. The constructor passes a
 * connection string to DbContext and turns lazy loading off. OnModelCreating then sets the columns
 * and relationships: lengths, required flags, fixed-width codes, the column names of nested
 * physical-profile values, foreign keys, two table-per-hierarchy discriminators and a many-to-many
 * join table.
 */
using ValmeNia.ModelVirtualCasting.ObjectModel;
using System;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace ValmeNia.ModelVirtualCasting.EntityFramework
{
	public class ModelVirtualCastingEntities : DbContext
	{
		public ModelVirtualCastingEntities(string connectionString)
			: base(connectionString)
		{
			// With lazy loading off, navigation properties such as NationalityCountry or Roles
			// stay null after a query. They are filled only if the query uses Include or the
			// related data is loaded explicitly.
			this.Configuration.LazyLoadingEnabled = false;
		}

		/// <summary>
		/// EF calls this once when it first builds the model for this context type, not for every
		/// new context. The mapping set here therefore holds for all contexts of this type.
		/// </summary>
		protected override void OnModelCreating(DbModelBuilder modelBuilder)
		{
			/* Country */
			modelBuilder.Entity<Country>()
				.Property(c => c.CountryName)
				.IsRequired()
				.HasMaxLength(50);
			// IsFixedLength with a length of 2 makes IsoCode a fixed two-character column instead
			// of a variable-length one.
			modelBuilder.Entity<Country>()
				.Property(c => c.IsoCode)
				.IsRequired()
				.IsFixedLength()
				.HasMaxLength(2);

			/* JobLevel */
			modelBuilder.Entity<JobLevel>()
				.Property(c => c.JobLevelName)
				.IsRequired()
				.HasMaxLength(50);
			modelBuilder.Entity<JobLevel>()
				.Property(c => c.Priority)
				.IsRequired();

			/* JobType */
			modelBuilder.Entity<JobType>()
				.Property(c => c.JobTypeName)
				.IsRequired()
				.HasMaxLength(50);
			modelBuilder.Entity<JobType>()
				.Property(c => c.Priority)
				.IsRequired();

			/* Language */
			modelBuilder.Entity<Language>()
				.Property(c => c.LanguageName)
				.IsRequired()
				.HasMaxLength(50);
			modelBuilder.Entity<Language>()
				.Property(c => c.IsoCode)
				.IsRequired()
				.IsFixedLength()
				.HasMaxLength(2);
			modelBuilder.Entity<Language>()
				.Property(c => c.Priority)
				.IsRequired();

			/* Multimedia */
			modelBuilder.Entity<Multimedia>()
				.Property(c => c.FileMimeType)
				.IsRequired()
				.HasMaxLength(25);
			modelBuilder.Entity<Multimedia>()
				.Property(c => c.FileName)
				.IsRequired()
				.HasMaxLength(50);
			modelBuilder.Entity<Multimedia>()
				.Map<Image>(s => s.Requires("MultimediaType").HasValue("I"))
				.Map<Video>(s => s.Requires("MultimediaType").HasValue("V"));
				
			/* News */
			modelBuilder.Entity<News>()
				.Property(c => c.NewsTitle)
				.IsRequired()
				.HasMaxLength(100);
			// IsMaxLength gives NewsText no length limit, unlike the 100-character title.
			modelBuilder.Entity<News>()
				.Property(c => c.NewsText)
				.IsMaxLength();
				
			/* Person */
			modelBuilder.Entity<Person>()
				.Property(c => c.FirstName)
				.IsRequired()
				.HasMaxLength(50);
			modelBuilder.Entity<Person>()
				.Property(c => c.LastName)
				.IsRequired()
				.HasMaxLength(50);
			modelBuilder.Entity<Person>()
				.Property(c => c.NickName)
				.IsRequired()
				.HasMaxLength(50);
			modelBuilder.Entity<Person>()
				.Property(c => c.Gender)
				.IsFixedLength()
				.HasMaxLength(1);
			modelBuilder.Entity<Person>()
				.Property(c => c.EmailAddress)
				.IsRequired()
				.HasMaxLength(100);
			modelBuilder.Entity<Person>()
				.Property(c => c.PhoneNumber)
				.HasMaxLength(25);
			modelBuilder.Entity<Person>()
				.Property(c => c.BirthDate)
				.IsRequired();
			// PhysicalProfile and its nested Measurement are stored as columns of the Person row,
			// not in tables of their own. These calls name those flattened columns.
			modelBuilder.Entity<Person>()
				.Property(c => c.PhysicalProfile.EyesColor)
				.HasColumnName("eyescolor");
			modelBuilder.Entity<Person>()
				.Property(c => c.PhysicalProfile.BodyHeight)
				.HasColumnName("BodyHeight");
			modelBuilder.Entity<Person>()
				.Property(c => c.PhysicalProfile.BodySize)
				.HasColumnName("BodySize");
			modelBuilder.Entity<Person>()
				.Property(c => c.PhysicalProfile.HairColor)
				.HasColumnName("HairColor");
			modelBuilder.Entity<Person>()
				.Property(c => c.PhysicalProfile.ShoesSize)
				.HasColumnName("ShoesSize");
			modelBuilder.Entity<Person>()
				.Property(c => c.PhysicalProfile.Measurement.ChestMeasurement)
				.HasColumnName("ChestMeasurement");
			modelBuilder.Entity<Person>()
				.Property(c => c.PhysicalProfile.Measurement.HipMeasurement)
				.HasColumnName("HipMeasurement");
			modelBuilder.Entity<Person>()
				.Property(c => c.PhysicalProfile.Measurement.WaistMeasurement)
				.HasColumnName("WaistMeasurement");
			// WithMany() with no argument gives Country no collection of people. The relationship
			// is required, so NationalityCountryID cannot be null.
			modelBuilder.Entity<Person>()
				.HasRequired(c => c.NationalityCountry)
				.WithMany()
				.HasForeignKey(c => c.NationalityCountryID);
			modelBuilder.Entity<Person>()
				.HasRequired(c => c.ResidenceCountry)
				.WithMany()
				.HasForeignKey(c => c.ResidenceCountryID);
			modelBuilder.Entity<Person>()
				.Property(c => c.ResidenceCity)
				.HasMaxLength(100);
			// This configures the same EyesColor property as above, and the settings combine. The
			// column is named eyescolor, is required and holds at most 50 characters.
			modelBuilder.Entity<Person>()
				.Property(c => c.PhysicalProfile.EyesColor)
				.IsRequired()
				.HasMaxLength(50);
			modelBuilder.Entity<Person>()
				.HasRequired(c => c.JobLevel)
				.WithMany()
				.HasForeignKey(c => c.JobLevelID);
			modelBuilder.Entity<Person>()
				.HasRequired(c => c.PrimaryLanguage)
				.WithMany()
				.HasForeignKey(c => c.PrimaryLanguageID);
			// Unlike the primary language, the secondary language is optional, so
			// SecondaryLanguageID may be null.
			modelBuilder.Entity<Person>()
				.HasOptional(c => c.SecondaryLanguage)
				.WithMany()
				.HasForeignKey(c => c.SecondaryLanguageID);
			modelBuilder.Entity<Person>()
				.Property(c => c.Availability)
				.IsRequired()
				.IsFixedLength()
				.HasMaxLength(1);

			/* Model */
			modelBuilder.Entity<Model>()
				.Property(c => c.FiscalCode)
				.IsFixedLength()
				.HasMaxLength(16);
			modelBuilder.Entity<Model>()
				.Property(c => c.VatCode)
				.IsFixedLength()
				.HasMaxLength(11);
			// Each Request requires exactly one Model, linked through the Request's PersonID
			// column. No requests are mapped for Candidate.
			modelBuilder.Entity<Model>()
				.HasMany(c => c.Requests)
				.WithRequired(c => c.Model)
				.HasForeignKey(c => c.PersonID);
			// Candidate and Model rows share one Person table and are told apart by the Type
			// column, C or M. Columns configured only on Model, such as FiscalCode, sit in that
			// same table.
			modelBuilder.Entity<Person>()
				.Map<Candidate>(s => s.Requires("Type").HasValue("C"))
				.Map<Model>(s => s.Requires("Type").HasValue("M"));

			/* Request */
			modelBuilder.Entity<Request>()
				.Property(c => c.ContactFirstName)
				.HasMaxLength(50);
			modelBuilder.Entity<Request>()
				.Property(c => c.ContactLastName)
				.HasMaxLength(50);
			modelBuilder.Entity<Request>()
				.Property(c => c.ContactCompanyName)
				.HasMaxLength(100);
			modelBuilder.Entity<Request>()
				.Property(c => c.ContactEmailAddress)
				.IsRequired()
				.HasMaxLength(100);
			modelBuilder.Entity<Request>()
				.Property(c => c.ContactPhoneNumber)
				.HasMaxLength(25);

			/* User */
			modelBuilder.Entity<User>()
				.Property(c => c.Username)
				.IsRequired()
				.HasMaxLength(50);
			modelBuilder.Entity<User>()
				.Property(c => c.Password)
				.IsRequired()
				.HasMaxLength(50);
			modelBuilder.Entity<User>()
				.Property(c => c.Email)
				.IsRequired()
				.HasMaxLength(50);

			/* UserRole */
			modelBuilder.Entity<UserRole>()
				.Property(c => c.RoleName)
				.IsRequired()
				.HasMaxLength(50);
			modelBuilder.Entity<UserRole>()
				.ToTable("Roles");
			// The many-to-many link between users and roles is kept in the UsersInRoles table. Its
			// UserID column points at the user and its RoleID column at the role.
			modelBuilder.Entity<User>()
				.HasMany(c => c.Roles)
				.WithMany(c => c.Users)
				.Map(c =>
				 {
					 c.MapLeftKey("UserID")
					  .MapRightKey("RoleID")
					  .ToTable("UsersInRoles");
				 });
			modelBuilder.Entity<UserRole>()
				.ToTable("Roles");			
				
			base.OnModelCreating(modelBuilder);
		}

		/// <summary>
		/// EF fills these DbSet properties when the context is created. Image, Video, Candidate and
		/// Model have no set of their own and are reached through Multimedia or People, for example
		/// with OfType.
		/// </summary>
		public DbSet<Country> Countries { get; set; }
		public DbSet<JobLevel> JobLevels { get; set; }
		public DbSet<JobType> JobTypes { get; set; }
		public DbSet<Language> Languages { get; set; }
		public DbSet<Multimedia> Multimedia { get; set; }
		public DbSet<News> News { get; set; }
		public DbSet<Person> People { get; set; }
		public DbSet<Request> Requests { get; set; }
		public DbSet<UserRole> UserRoles { get; set; }
		public DbSet<User> Users { get; set; }
	}
}
