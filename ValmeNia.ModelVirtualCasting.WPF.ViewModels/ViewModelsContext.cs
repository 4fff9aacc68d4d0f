/*
 * Holds one shared ViewModelsContext through a Lazy, and a static Unity container in which
 * MainViewModel and TaskbarViewModel are registered as singletons. Each property resolves from
 * that container, so repeated reads return the same view model, created on first resolve.
 */
using System;
using Unity;

namespace ValmeNia.ModelVirtualCasting.WPF.ViewModels
{
    /// <summary>
    /// The application's view models, one of each, made by a Unity container.
    /// </summary>
    public class ViewModelsContext
    {
        /// <summary>
        /// Lazy with the default mode builds the context once, even when the first reads of Current
        /// come from several threads at once.
        /// </summary>
        private static Lazy<ViewModelsContext> _context = new Lazy<ViewModelsContext>(() => new ViewModelsContext());
        private static readonly IUnityContainer container = new UnityContainer()
            .RegisterSingleton<MainViewModel>()
            .RegisterSingleton<TaskbarViewModel>();

        public static IUnityContainer Container
        {
            get { return container; }
        }

        public static ViewModelsContext Current
        {
            get { return _context.Value; }
        }

        public MainViewModel MainViewModel
        {
            // Because of RegisterSingleton, the first resolve runs the MainViewModel constructor,
            // which starts loading the models.
            get { return Container.Resolve<MainViewModel>(); }
        }

        public TaskbarViewModel TaskbarViewModel
        {
            get { return Container.Resolve<TaskbarViewModel>(); }
        }
    }
}
