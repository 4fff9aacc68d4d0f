/*
 * Lets one process ask another, over a local named pipe, to open a web page or select a candidate.
 * Listen hosts this object as the service. The public OpenWebSite and ShowModel send the request
 * through a short-lived channel. The explicit ITaskService methods of whichever process is
 * listening carry it out.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel;

namespace ValmeNia.ModelVirtualCasting.WPF.ViewModels
{


    [ServiceContract]
    public interface ITaskService
    {
        [OperationContract]
        void OpenWebSite(Uri site);

        [OperationContract]
        void ShowModel(int modelHash);
    }


    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Reentrant)]
    public class TaskbarViewModel : AsyncViewModel, ITaskService
    {
        const string NAMED_PIPE_URI = "net.pipe://localhost/ModelVirtualCasting";

        private ServiceHost taskServiceHost;

        public void Listen()
        {
            // Passing an existing instance to ServiceHost requires the InstanceContextMode.Single
            // set on the class.
            this.taskServiceHost = new ServiceHost(this);
            this.taskServiceHost.AddServiceEndpoint(
                typeof(ITaskService),
                new NetNamedPipeBinding(), NAMED_PIPE_URI);
            this.taskServiceHost.Open();
        }

        /// <summary>
        /// If no process has called Listen, no endpoint exists at the pipe address and the call
        /// throws.
        /// </summary>
        public void OpenWebSite(Uri site)
        {
            var service = GetTaskService();
            service.OpenWebSite(site);
            ((ICommunicationObject)service).Close();
        }
        public void ShowModel(int modelHash)
        {
            var service = GetTaskService();
            service.ShowModel(modelHash);
            ((ICommunicationObject)service).Close();
        }

        static ITaskService GetTaskService()
        {
            return ChannelFactory<ITaskService>.CreateChannel(new NetNamedPipeBinding(), new EndpointAddress(NAMED_PIPE_URI));
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // Abort shuts the listener down at once instead of waiting for calls in progress.
            if (this.taskServiceHost != null) this.taskServiceHost.Abort();
            this.taskServiceHost = null;
        }

        void ITaskService.OpenWebSite(Uri site)
        {
            // Anything but an absolute http or https URI is ignored without error.
            if (site == null || !site.IsAbsoluteUri || (site.Scheme != Uri.UriSchemeHttp && site.Scheme != Uri.UriSchemeHttps))
                return;
            Process.Start(site.ToString());
        }

        void ITaskService.ShowModel(int modelHash)
        {
            // Candidates are matched by hash code; with no match, the current model stays
            // unchanged.
            var candidate = ViewModelsContext.Current.MainViewModel.Candidates.FirstOrDefault(m => m.GetHashCode() == modelHash);
            if (candidate != null)
                ViewModelsContext.Current.MainViewModel.CurrentModel = candidate;
        }
    }
}
