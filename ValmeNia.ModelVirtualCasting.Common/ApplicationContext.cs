/*
 * Hands out repositories found as MEF exports of one assembly and, when configured, wraps them in
 * a Unity interception proxy. The single static instance loads the assembly named by
 * Configuration.RepositoryAssemblyName and keeps one CompositionContainer over it. Each repository
 * property asks that container for a fixed contract name. GetRepository then chooses the proxy or
 * the plain export, from the factory type read through Configuration on every call and from the
 * export's own methods.
 */
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Reflection;
using Microsoft.Practices.Unity.InterceptionExtension;
using Unity;
using ValmeNia.ModelVirtualCasting.Common;

namespace ValmeNia.ModelVirtualCasting.Common
{
    /// <summary>
    /// Chosen by the RepositoryFactoryType appSetting; a missing or empty value gives
    /// InterfaceBased.
    /// </summary>
    public enum RepositoryFactoryType
    {
        /// <summary>The repositories are handed out as MEF makes them.</summary>
        InterfaceBased,
        /// <summary>A repository with handler attributes (such as CacheThis) on its methods is
        /// handed out wrapped, so that those handlers run around its calls.</summary>
        InterceptionBased
    }
}

namespace ValmeNia.ModelVirtualCasting
{
    /// <summary>
    /// Hands out the repositories of the assembly that Configuration.RepositoryAssemblyName names,
    /// found through their MEF exports; every read makes a new repository.
    /// </summary>
    public sealed class ApplicationContext
    {
        /// <summary>
        /// Built by the static initializer. If the repository assembly is missing or cannot be
        /// loaded, the first use of ApplicationContext throws a TypeInitializationException.
        /// </summary>
        static readonly ApplicationContext current = new ApplicationContext();

        readonly CompositionContainer container;
        readonly IUnityContainer unityContainer = new UnityContainer();

        ApplicationContext()
        {
            // The true argument makes the container thread-safe, since every caller shares this
            // one instance.
            container = new CompositionContainer(
                new AssemblyCatalog(Assembly.Load(Configuration.RepositoryAssemblyName)), true);
        }

        public static ApplicationContext Current
        {
            get { return current; }
        }

        public RepositoryFactoryType RepositoryFactoryType
        {
            get { return Configuration.RepositoryFactoryType; }
        }

        /// <summary>
        /// Each contract name must match the Export name of exactly one part in the assembly, or
        /// GetExportedValue throws.
        /// </summary>
        public ICandidateRepository Candidates { get { return GetRepository<ICandidateRepository>("CandidateRepository"); } }
        public IModelRepository Models { get { return GetRepository<IModelRepository>("ModelRepository"); } }
        public INewsRepository News { get { return GetRepository<INewsRepository>("NewsRepository"); } }
        public IRequestRepository Requests { get { return GetRepository<IRequestRepository>("RequestRepository"); } }
        public ICountryRepository Countries { get { return GetRepository<ICountryRepository>("CountryRepository"); } }
        public IJobLevelRepository JobLevels { get { return GetRepository<IJobLevelRepository>("JobLevelRepository"); } }
        public IJobTypeRepository JobTypes { get { return GetRepository<IJobTypeRepository>("JobTypeRepository"); } }
        public ILanguageRepository Languages { get { return GetRepository<ILanguageRepository>("LanguageRepository"); } }
        public IPersonRepository People { get { return GetRepository<IPersonRepository>("PersonRepository"); } }
        public IUserRepository Users { get { return GetRepository<IUserRepository>("UserRepository"); } }
        public IUserRoleRepository UserRoles { get { return GetRepository<IUserRoleRepository>("UserRoleRepository"); } }

        T GetRepository<T>(string contractName) where T : class
        {
            T repository = container.GetExportedValue<T>(contractName);
            // GetMethods sees public methods only, inherited ones included. A repository with no
            // HandlerAttribute on any of them is returned unwrapped, even under InterceptionBased.
            if (RepositoryFactoryType == RepositoryFactoryType.InterceptionBased &&
                repository.GetType().GetMethods().Any(m => m.IsDefined(typeof(HandlerAttribute), true)))
            {
                // Callers then hold the proxy rather than the repository, so the handlers run
                // around each call made through it.
                return Intercept.ThroughProxy(repository, unityContainer);
            }
            return repository;
        }
    }
}
