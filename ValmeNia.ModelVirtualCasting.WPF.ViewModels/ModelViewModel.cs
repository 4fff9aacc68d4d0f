/*
 * Holds one model's data for WPF binding: each setter stores its value and raises a change
 * notification, and the media list is created lazily and also exposed through its default
 * collection view.
 */
using ValmeNia.ModelVirtualCasting.WPF.Common;
using ValmeNia.ModelVirtualCasting.WPF.Models;
using System.ComponentModel;
using System.Windows.Data;

namespace ValmeNia.ModelVirtualCasting.WPF.ViewModels
{
    #region Classi di 'transport'

    public class ModelViewModel : AsyncViewModel
    {
        private string _FullName;
        private bool _IsCandidate;
        private bool _canBeNaked;
        private string _eyeColor;
        private string _hairColor;
        private ObservableCollectionEx<Multimedia> _multimedia;
        /// <summary>
        /// Each setter raises the notification even when the new value equals the old one.
        /// </summary>
        public string FullName { get { return _FullName; } set { _FullName = value; OnPropertyChanged("FullName"); } }
        public bool IsCandidate { get { return _IsCandidate; } set { _IsCandidate = value; OnPropertyChanged("IsCandidate"); } }
        public bool CanBeNaked { get { return _canBeNaked; } set { _canBeNaked = value; OnPropertyChanged("CanBeNaked"); } }
        public string EyeColor { get { return _eyeColor; } set { _eyeColor = value; OnPropertyChanged("EyeColor"); } }
        public string HairColor { get { return _hairColor; } set { _hairColor = value; OnPropertyChanged("HairColor"); } }
        /// <summary>
        /// With no setter, the collection created on the first read is the same instance for the
        /// object's lifetime.
        /// </summary>
        public ObservableCollectionEx<Multimedia> Multimedia { get { if (_multimedia == null) _multimedia = new ObservableCollectionEx<Multimedia>(); return _multimedia; } }
        /// <summary>
        /// WPF keeps one default view per collection instance, so sorting or filtering applied here
        /// is shared by controls bound to Multimedia.
        /// </summary>
        public ICollectionView MultimediaView { get { return CollectionViewSource.GetDefaultView(Multimedia); } }
    }
    #endregion
}
