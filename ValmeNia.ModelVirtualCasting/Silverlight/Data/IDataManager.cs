/*
 * Declares the data operations the Silverlight client uses: access to the shared domain context,
 * callback-based loads of people and of one person's multimedia, and submitting pending changes.
 */
using System;
using System.ServiceModel.DomainServices.Client;
using ValmeNia.ModelVirtualCasting.Web.RiaServices;

namespace ValmeNia.ModelVirtualCasting.Silverlight.Data
{
    internal interface IDataManager
    {

        /// <summary>
        /// RIA Services domain context for DataManager entities.
        /// </summary>
        ModelVirtualCastingDomainContext DomainContext { get; }

        void LoadPeople(System.Action<LoadOperation<People>> callback);
        void LoadMultimediaOfPeople(System.Action<LoadOperation<Multimedia>> callback, int peopleId);
        void UpdatePeople();

    }
}
