/*
 * Exposes candidates and models as contract objects that a web client can consume. Both operations
 * load every person in their set into an array and map each one through GetModel, so that one
 * mapping decides the shape of both responses. Neither operation reads its request argument.
 */
using System.Linq;
using System.ServiceModel.Web;
using ValmeNia.ModelVirtualCasting.WCF.Contracts;
using System.ServiceModel.Activation;

namespace ValmeNia.ModelVirtualCasting.WCF.Services
{
  [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
  public class ModelsManager : IModelsManager
  {
    [WebInvoke(ResponseFormat = WebMessageFormat.Json)]
    public GetAllCandidatesResponse GetAllCandidates(GetAllCandidatesRequest request)
    {
      // ToArray runs the repository query first, so the select and GetModel then work in memory
      // over the fetched entities.
      return new GetAllCandidatesResponse()
      {
        Models =
          (from m in ApplicationContext.Current.Candidates.Include("Multimedia").GetAll().ToArray()
           select GetModel(m)).ToArray()
      };
    }


    [WebGet()]
    public GetAllModelsResponse GetAllModels(GetAllModelsRequest request)
    {
      return new GetAllModelsResponse()
      {
        Models =
          (from m in ApplicationContext.Current.Models.Include("Multimedia").GetAll().ToArray()
           select GetModel(m)).ToArray()
      };
    }

    private static Model GetModel(ValmeNia.ModelVirtualCasting.ObjectModel.Person m)
    {
      // If PhysicalProfile is null, this throws a NullReferenceException. Any multimedia that is
      // not a Video becomes an Image, and the cast gives both branches of the conditional one
      // type.
      return new Model()
      {
        ID = m.ID,
        FirstName = m.FirstName,
        LastName = m.LastName,
        HairColor = m.PhysicalProfile.HairColor,
        EyeColor = m.PhysicalProfile.EyesColor,
        ResidenceCity = m.ResidenceCity,
        Multimedia = (from mul in m.Multimedia
                      select mul is ValmeNia.ModelVirtualCasting.ObjectModel.Video ?
                        (ValmeNia.ModelVirtualCasting.WCF.Contracts.Multimedia)new Video() { ID = mul.MultimediaID,
                          FileName = mul.FileName } :
                        new Image() { ID = mul.MultimediaID, FileName = mul.FileName }).ToArray()
      };
    }
  }
}
