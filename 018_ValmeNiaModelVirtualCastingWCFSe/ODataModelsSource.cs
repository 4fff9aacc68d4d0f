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
            get
            {
                return (from m in ApplicationContext.Current.Models.GetAll().ToArray()
                        select new ODataModel
                        {
                            ID = m.ID, FirstName = m.FirstName, LastName = m.LastName, EyeColor = m.PhysicalProfile.EyesColor,
                            HairColor = m.PhysicalProfile.HairColor, ResidenceCity = m.ResidenceCity
                        }).AsQueryable();
            }
        }

        public IQueryable<ODataCandidate> Candidates
        {
            get
            {
                return (from m in ApplicationContext.Current.Candidates.GetAll().ToArray()
                        select new ODataCandidate
                        {
                            ID = m.ID, FirstName = m.FirstName, LastName = m.LastName, EyeColor = m.PhysicalProfile.EyesColor,
                            HairColor = m.PhysicalProfile.HairColor, ResidenceCity = m.ResidenceCity
                        }).AsQueryable();
            }
        }
    }
}
