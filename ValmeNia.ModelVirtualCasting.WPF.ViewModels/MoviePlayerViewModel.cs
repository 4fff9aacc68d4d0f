/*
 * Movie player view model with no members beyond those inherited from AsyncViewModel.
 */
namespace ValmeNia.ModelVirtualCasting.WPF.ViewModels
{
    using System.Windows;
    using ValmeNia.ModelVirtualCasting.WPF.Models;

    public class MoviePlayerViewModel : AsyncViewModel
    {
        public MoviePlayerViewModel()
        {
        }
    }
}
