using System.ServiceModel.Web;
using System.Data.Services;
using System.Data.Services.Common;

namespace ValmeNia.ModelVirtualCasting.WCF.Services
{
  /// <summary>
  /// Only the entity sets named here are exposed; any other set in ODataModelsSource stays
  /// unreachable unless a rule is added for it.
  /// </summary>
  public class ODataService : DataService<ODataModelsSource>
  {
    // Questo metodo viene chiamato una sola volta per inizializzare un nuovo servizio
    // e stabilisce le regole di accesso alle entità e ad altre impostazioni 
    // Informazioni aggiuntive sono disponibili nel sito
    // http://go.microsoft.com/fwlink/?LinkId=200280
    public static void InitializeService(IDataServiceConfiguration config)
    {
      // Solo lettura
      config.SetEntitySetAccessRule("Models", EntitySetRights.AllRead);
      // AllRead allows querying a whole set and reading single entities by key; writes are
      // rejected.
      config.SetEntitySetAccessRule("Candidates", EntitySetRights.AllRead);
    }
  }
}
