/*
 * Plain classes for the casting data: people split into candidates and models, their physical
 * profile and media files, lookup tables, news, customer requests, and users with roles. Related
 * rows are joined by an integer ID property paired with a virtual navigation property, and the
 * virtual members let Entity Framework load them lazily through proxies. Constructors create the
 * nested profile and empty collections, so a newly built object can be filled in without null
 * checks. The DTO classes are flat shapes with no navigation properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ValmeNia.ModelVirtualCasting.ObjectModel
{
    public class Country
    {
        public int CountryID { get; set; }
        public string CountryName { get; set; }
        public string IsoCode { get; set; }
    }

    public class JobLevel
    {
        public int JobLevelID { get; set; }
        public string JobLevelName { get; set; }
        public int Priority { get; set; }
    }

    public class JobType
    {
        public int JobTypeID { get; set; }
        public string JobTypeName { get; set; }
        public int Priority { get; set; }
    }

    public class Language
    {
        public int LanguageID { get; set; }
        public string LanguageName { get; set; }
        public string IsoCode { get; set; }
        public int Priority { get; set; }
    }

    /// <summary>
    /// A file of a person; the MultimediaType column tells an Image from a Video.
    /// </summary>
    public abstract class Multimedia
    {
        public int MultimediaID { get; set; }
        /// <summary>
        /// Holds the ID of the owning Person, the same value as Person.ID.
        /// </summary>
        public int PersonID { get; set; }
        public string FileName { get; set; }
        public string FileMimeType { get; set; }
    }

    /// <summary>
    /// Image and Video add no members, so only the concrete type tells the two kinds apart.
    /// </summary>
    public class Image : Multimedia
    {
    }

    public class Video : Multimedia
    {
    }

    public class News
    {
        public int NewsID { get; set; }
        public string NewsTitle { get; set; }
        public string NewsText { get; set; }
        public bool IsPublished { get; set; }
        public DateTime NewsDate { get; set; }
        public DateTime? PublicationDate { get; set; }
    }

    /// <summary>
    /// Carries only the news fields meant for display, leaving out IsPublished and NewsDate.
    /// </summary>
    public class NewsDTO
    {
        public int NewsID { get; set; }
        public string NewsTitle { get; set; }
        public string NewsText { get; set; }
        public DateTime? PublicationDate { get; set; }
    }

    /// <summary>
    /// Has no key property of its own and is reached only through PhysicalProfile.Measurement.
    /// </summary>
    public class Measurement
    {
        public int ChestMeasurement { get; set; }
        public int WaistMeasurement { get; set; }
        public int HipMeasurement { get; set; }
    }

    public class PhysicalProfile
    {
        /// <summary>
        /// Creating the Measurement here means a new profile's chest, waist and hip values read 0
        /// instead of throwing on a null reference.
        /// </summary>
        public PhysicalProfile()
        {
            Measurement = new Measurement();
        }

        public int BodyHeight { get; set; }
        public int BodySize { get; set; }
        public int ShoesSize { get; set; }
        public string EyesColor { get; set; }
        public string HairColor { get; set; }
        public Measurement Measurement { get; set; }
    }

    /// <summary>
    /// Candidates and models share the People table, told apart by its Type column.
    /// </summary>
    public abstract class Person
    {
        /// <summary>
        /// Only subclasses can construct a Person, and each one starts with a profile and an empty
        /// media list.
        /// </summary>
        protected Person()
        {
            PhysicalProfile = new PhysicalProfile();
            Multimedia = new List<Multimedia>();
        }

        public int ID { get; set; }
        public string NickName { get; set; }
        /// <summary>
        /// A null or empty FirstName, or one longer than 50 characters, fails data-annotation
        /// validation; the other strings carry no such limit.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public DateTime BirthDate { get; set; }
        public string Gender { get; set; }
        public string EmailAddress { get; set; }
        public string PhoneNumber { get; set; }
        public bool CanBeNaked { get; set; }
        public string Availability { get; set; }
        public DateTime InsertionDate { get; set; }
        public string ResidenceCity { get; set; }
        public PhysicalProfile PhysicalProfile { get; set; }

        /// <summary>
        /// Each required link stores a non-nullable int ID beside its navigation property, so a
        /// Person cannot be saved without a nationality, a residence country, a job level or a
        /// primary language.
        /// </summary>
        public int NationalityCountryID { get; set; }
        public virtual Country NationalityCountry { get; set; }
        public int ResidenceCountryID { get; set; }
        public virtual Country ResidenceCountry { get; set; }
        public int JobLevelID { get; set; }
        public virtual JobLevel JobLevel { get; set; }
        public int PrimaryLanguageID { get; set; }
        public virtual Language PrimaryLanguage { get; set; }
        /// <summary>
        /// This is the only nullable link: null means the person has no secondary language, and
        /// SecondaryLanguage then stays null.
        /// </summary>
        public int? SecondaryLanguageID { get; set; }
        public virtual Language SecondaryLanguage { get; set; }
        public virtual ICollection<Multimedia> Multimedia { get; set; }
    }

    public class Candidate : Person
    {
    }

    public class Model : Person
    {
        /// <summary>
        /// Only models receive requests, and the list starts empty so that Requests.Add works on a
        /// new Model.
        /// </summary>
        public Model()
        {
            Requests = new List<Request>();
        }

        public string FiscalCode { get; set; }
        public string VatCode { get; set; }
        public virtual ICollection<Request> Requests { get; set; }
    }

    public class ModelDTO
    {
        public string NickName { get; set; }
        public int Age { get; set; }
        public string Country { get; set; }
        public string ImageUrl { get; set; }
    }

    /// <summary>
    /// A customer's request for a model.
    /// </summary>
    public class Request
    {
        public int RequestID { get; set; }
        /// <summary>
        /// The foreign key of the Model navigation below; it holds a Person ID, which must belong
        /// to a Model.
        /// </summary>
        public int PersonID { get; set; }
        public virtual Model Model { get; set; }
        public DateTime RequestDate { get; set; }
        public string ContactFirstName { get; set; }
        public string ContactLastName { get; set; }
        public string ContactCompanyName { get; set; }
        public string ContactEmailAddress { get; set; }
        public string ContactPhoneNumber { get; set; }
    }

    public class User
    {
        /// <summary>
        /// Users and UserRole each hold a collection of the other, so the relationship is
        /// many-to-many, and both constructors start those collections empty.
        /// </summary>
        public User()
        {
            Roles = new List<UserRole>();
        }

        public int UserID { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string Email { get; set; }
        public virtual ICollection<UserRole> Roles { get; set; }
    }

    public class UserRole
    {
        public UserRole()
        {
            Users = new List<User>();
        }

        public int UserRoleID { get; set; }
        public string RoleName { get; set; }
        public virtual ICollection<User> Users { get; set; }
    }
}
