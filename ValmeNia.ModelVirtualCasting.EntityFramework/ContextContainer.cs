using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using ValmeNia.ModelVirtualCasting.EntityFramework.Wrappers;

namespace ValmeNia.ModelVirtualCasting.EntityFramework
{
    /// <summary>
    /// The context of the Entity Framework repositories, behind a wrapper.
    /// </summary>
    public interface IContextWrapper : IDisposable
    {
        void ChangeObjectState(object entity, EntityState state);
        void SaveChanges(List<EntityCommand> commands, bool createNewContextAfterSaveChanges);
        bool EnableLazyLoading { get; set; }
        DbSet<T> CreateDbSet<T>() where T : class;
    }

    /// <summary>
    /// Holds the context that a repository works on.
    /// </summary>
    public interface IContextContainer
    {
        IContextWrapper Current { get; }
    }

    /// <summary>
    /// NonShared: every repository gets a context of its own, on Configuration.ConnectionString.
    /// </summary>
    [Export(typeof(IContextContainer))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class ContextContainer : IContextContainer
    {
        readonly IContextWrapper current = new ContextWrapper(new ModelVirtualCastingEntities(Configuration.ConnectionString));

        public IContextWrapper Current
        {
            get { return current; }
        }
    }
}
