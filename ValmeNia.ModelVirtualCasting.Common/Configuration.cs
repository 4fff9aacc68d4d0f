using System;
using System.Configuration;
using ValmeNia.ModelVirtualCasting.Common;

namespace ValmeNia.ModelVirtualCasting
{
    /// <summary>
    /// The settings of the running program, read from the appSettings of its config file.
    /// </summary>
    public static class Configuration
    {
        /// <summary>
        /// The assembly whose repositories ApplicationContext hands out:
        /// ValmeNia.ModelVirtualCasting.Fake or ValmeNia.ModelVirtualCasting.EntityFramework.
        /// </summary>
        public static string RepositoryAssemblyName
        {
            get { return ConfigurationManager.AppSettings["RepositoryAssemblyName"]; }
        }

        public static RepositoryFactoryType RepositoryFactoryType
        {
            get
            {
                string value = ConfigurationManager.AppSettings["RepositoryFactoryType"];
                return string.IsNullOrEmpty(value)
                    ? RepositoryFactoryType.InterfaceBased
                    : (RepositoryFactoryType)Enum.Parse(typeof(RepositoryFactoryType), value);
            }
        }

        /// <summary>
        /// Name or connection string of the Entity Framework context, e.g. "name=ModelVirtualCastingEntities".
        /// </summary>
        public static string ConnectionString
        {
            get { return ConfigurationManager.AppSettings["ConnectionString"]; }
        }

        public static string EmailMessageSender
        {
            get { return ConfigurationManager.AppSettings["EmailMessageSender"]; }
        }

        /// <summary>
        /// Format string of a multimedia file's address, {0} being the file's relative path.
        /// </summary>
        public static string BaseImageUrl
        {
            get { return ConfigurationManager.AppSettings["BaseImageUrl"]; }
        }

        /// <summary>
        /// Assembly-qualified name of the ICacheBuilder that makes the cache.
        /// </summary>
        public static string CacheBuilder
        {
            get { return ConfigurationManager.AppSettings["CacheBuilder"]; }
        }
    }
}
