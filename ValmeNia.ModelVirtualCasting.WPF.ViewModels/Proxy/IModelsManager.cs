namespace ValmeNia.ModelVirtualCasting.WPF.ViewModels.Proxy
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://schemas.valmenia.example/ModelVirtualCasting/Services/ModelsManager", ConfigurationName = "Proxy.IModelsManager")]
    public interface IModelsManager
    {
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://schemas.valmenia.example/ModelVirtualCasting/Services/ModelsManager/GetAllModels", ReplyAction = "http://schemas.valmenia.example/ModelVirtualCasting/Services/ModelsManager/IModelsManager/GetAllModelsResponse")]
        GetAllModelsResponse GetAllModels(GetAllModelsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://schemas.valmenia.example/ModelVirtualCasting/Services/ModelsManager/GetAllCandidates", ReplyAction = "http://schemas.valmenia.example/ModelVirtualCasting/Services/ModelsManager/IModelsManager/GetAllCandidatesResponse")]
        GetAllCandidatesResponse GetAllCandidates(GetAllCandidatesRequest request);
    }
}
