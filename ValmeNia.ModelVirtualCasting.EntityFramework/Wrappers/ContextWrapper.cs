/*
 * Wraps an Entity Framework context so callers can change entity states, toggle lazy loading, get
 * sets, and save. SaveChanges runs any raw entity commands and then the tracked changes, all in
 * one transaction scope, and can then swap in a new context. Because the context can be replaced,
 * every member works on whichever context the field holds at that moment.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Transactions;

namespace ValmeNia.ModelVirtualCasting.EntityFramework.Wrappers
{
    public class ContextWrapper : IContextWrapper
    {
        /// <summary>
        /// Not readonly, because SaveChanges can replace it.
        /// </summary>
        private ModelVirtualCastingEntities _context;

        public ContextWrapper(ModelVirtualCastingEntities context)
        {
            _context = context;
        }

        public void ChangeObjectState(object entity, EntityState state)
        {
            _context.Entry(entity).State = state;
        }

        public void SaveChanges(List<EntityCommand> commands, bool createNewContextAfterSaveChanges)
        {
            if (commands.Any())
            {
                // If a command or SaveChanges throws before Complete, disposing the scope rolls
                // back everything done inside it.
                using (var transactionScope = new TransactionScope())
                {
                    // Opened explicitly, so the commands and SaveChanges share one connection
                    // inside the scope.
                    _context.Database.Connection.Open();

                    commands.ForEach(c =>
                    {
                        // The object context's EntityConnection wraps the store connection opened
                        // above.
                        c.Connection = (EntityConnection) ((IObjectContextAdapter) _context).ObjectContext.Connection;
                        c.ExecuteNonQuery();
                    });

                    _context.SaveChanges();

                    transactionScope.Complete();
                }
            }
            else
            {
                // With no commands, no transaction scope is created here.
                _context.SaveChanges();
            }

            if (createNewContextAfterSaveChanges)
            {
                // The previous context is disposed, with the connection opened above: sets returned
                // earlier by CreateDbSet stay bound to it, and its tracked entities are not carried
                // over.
                _context.Dispose();
                // The new context starts from its own settings, so a lazy-loading value set
                // earlier is not kept.
                _context = new ModelVirtualCastingEntities(Configuration.ConnectionString);
            }
        }

        public bool EnableLazyLoading
        {
            get { return _context.Configuration.LazyLoadingEnabled; }
            set { _context.Configuration.LazyLoadingEnabled = value; }
        }

        public DbSet<T> CreateDbSet<T>() where T : class
        {
            return _context.Set<T>();
        }

        public void Dispose()
        {
            _context.Dispose();
        }
    }
}
