namespace ValmeNia.ModelVirtualCasting.WPF.ViewModels.Proxy
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ModelsManagerClient : System.ServiceModel.ClientBase<IModelsManager>, IModelsManager
    {
        
        public ModelsManagerClient()
        {
        }
        
        public ModelsManagerClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public ModelsManagerClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public ModelsManagerClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public ModelsManagerClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public GetAllModelsResponse GetAllModels(GetAllModelsRequest request)
        {
            return base.Channel.GetAllModels(request);
        }
        
        public GetAllCandidatesResponse GetAllCandidates(GetAllCandidatesRequest request)
        {
            return base.Channel.GetAllCandidates(request);
        }
    }
}
