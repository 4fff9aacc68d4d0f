/*
 * Supplies the read-only sets that ODataService serves, built from the application's Models and
 * Candidates repositories. Each read of either property runs GetAll again, copies every row into
 * an OData contract object, and returns the copies as an in-memory query.
 */
using System.Collections.Generic;
using System.Linq;
using ValmeNia.ModelVirtualCasting.WCF.Contracts;

namespace ValmeNia.ModelVirtualCasting.WCF.Services
{
    /// <summary>
    /// The data of ODataService: the stored models and candidates, read-only.
    /// </summary>
    public class ODataModelsSource
    {
        public IQueryable<ODataModel> Models
        {
            get { return From<ODataModel>(ApplicationContext.Current.Models.GetAll().ToArray()); }
        }

        public IQueryable<ODataCandidate> Candidates
        {
            get { return From<ODataCandidate>(ApplicationContext.Current.Candidates.GetAll().ToArray()); }
        }

        /// <summary>
        /// The returned list is wrapped by AsQueryable, so OData filters and sorting run as LINQ to
        /// Objects over the copied people. Only six fields are carried over, and
        /// PhysicalProfile.EyesColor becomes EyeColor.
        /// </summary>
        static IQueryable<T> From<T>(IEnumerable<ObjectModel.Person> people) where T : Model, new()
        {
            return people.Select(p => new T
            {
                ID = p.ID, FirstName = p.FirstName, LastName = p.LastName, EyeColor = p.PhysicalProfile.EyesColor,
                HairColor = p.PhysicalProfile.HairColor, ResidenceCity = p.ResidenceCity
            }).ToList().AsQueryable();
        }
    }
}
