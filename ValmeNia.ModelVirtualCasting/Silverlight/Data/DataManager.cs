/*
 * Hands out one RIA Services domain context and wraps calls on it. LoadPeople and
 * LoadMultimediaOfPeople each build a query, start an asynchronous load and hand the finished
 * operation to the caller's callback. UpdatePeople submits whatever the context is tracking. The
 * context is created on first use of DomainContext and is shared by every DataManager instance.
 */
using System;
using System.ServiceModel.DomainServices.Client;
using ValmeNia.ModelVirtualCasting.Web.RiaServices;
using System.ServiceModel.DomainServices.Client.ApplicationServices;

namespace ValmeNia.ModelVirtualCasting.Silverlight.Data
{
    public class DataManager : IDataManager
    {

        public ModelVirtualCastingDomainContext DomainContext
        {
            get { return _domainContext.Value; }
        }

        public DataManager()
        {

        }

        public void LoadPeople(System.Action<LoadOperation<People>> callback)
        {
            EntityQuery<People> query = DomainContext.GetPeopleQuery();
            // With RefreshCurrent, server values overwrite entities already cached with the same
            // identity. The callback runs when the load completes, and no user state is passed.
            DomainContext.Load(query, LoadBehavior.RefreshCurrent, callback, null);
        }

        public void LoadMultimediaOfPeople(System.Action<LoadOperation<Multimedia>> callback, int peopleId)
        {
            EntityQuery<Multimedia> query = DomainContext.GetMultimediaOfPeopleQuery(peopleId);
            DomainContext.Load(query, LoadBehavior.RefreshCurrent, callback, null);
        }

        public void UpdatePeople()
        {
            DomainContext.SubmitChanges();
        }

        /// <summary>
        /// Because the field is static, all instances share one context and its cached entities.
        /// ExecutionAndPublication means concurrent first reads still build only one context,
        /// through its parameterless constructor.
        /// </summary>
        static Lazy<ModelVirtualCastingDomainContext> _domainContext = new Lazy<ModelVirtualCastingDomainContext>(System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);

    }
}
