/*
 * Declares the WCF service contract with two operations. Each takes its own request type and
 * returns a response whose required Models array holds Model entries; explicit Action URIs fix the
 * SOAP action each operation is dispatched by.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Syndication;

namespace ValmeNia.ModelVirtualCasting.WCF.Contracts
{
    [ServiceContract(Namespace = "http://schemas.valmenia.example/ModelVirtualCasting/Services/ModelsManager")]
    public interface IModelsManager
    {
        [OperationContract(Action = "http://schemas.valmenia.example/ModelVirtualCasting/Services/ModelsManager/GetAllModels")]
        GetAllModelsResponse GetAllModels(GetAllModelsRequest request);

        [OperationContract(Action = "http://schemas.valmenia.example/ModelVirtualCasting/Services/ModelsManager/GetAllCandidates")]
        GetAllCandidatesResponse GetAllCandidates(GetAllCandidatesRequest request);
    }
}
