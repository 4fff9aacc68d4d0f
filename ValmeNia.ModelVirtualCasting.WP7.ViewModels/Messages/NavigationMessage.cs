/*
 * Carries the target page address from a view model to the messenger recipient that performs
 * navigation.
 */
using System;
using GalaSoft.MvvmLight.Messaging;

namespace ValmeNia.ModelVirtualCasting.WP7.ViewModels.Messages
{
    public class NavigationMessage : MessageBase
    {
        public NavigationMessage(Uri uri)
            : base()
        {
            this.Uri = uri;
        }

        public Uri Uri { get; private set; }
    }
}
