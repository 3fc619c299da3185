// Stand-in for the client and server types of System.ServiceModel.DomainServices.* that this
// application calls. Neither Mono nor a package registry has them. Client entities track their own
// changes and live in the entity sets of an entity container; the server types mark what a domain
// service exposes and what it sends along.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Microsoft.LightSwitch.StandIn")]

namespace System.ServiceModel.DomainServices.Client
{
    internal enum EntityState { Detached, Unmodified, Modified, New, Deleted }

    /// <summary>
    /// The library's EntitySetOperations offers None, Add, Edit and Remove as well; this stub keeps
    /// only All.
    /// </summary>
    public enum EntitySetOperations { All }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class RoundtripOriginalAttribute : Attribute
    {
    }

    public sealed class DomainServiceFault
    {
    }

    public sealed class QueryResult<T>
    {
    }

    /// <summary>An entity to insert, update (with its original) or delete.</summary>
    public sealed class ChangeSetEntry
    {
        internal readonly object Entity;
        internal readonly object OriginalEntity;
        internal readonly Server.DomainOperation Operation;

        public ChangeSetEntry(object entity, object originalEntity, Server.DomainOperation operation)
        {
            this.Entity = entity;
            this.OriginalEntity = originalEntity;
            this.Operation = operation;
        }
    }

    public abstract class Entity
    {
        internal EntitySet EntitySet;
        internal EntityState EntityState = EntityState.Detached;
        internal Entity Original;

        public virtual object GetIdentity()
        {
            return null;
        }

        protected void ValidateProperty(string propertyName, object value)
        {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = propertyName });
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        protected void RaiseDataMemberChanging(string propertyName)
        {
            if (this.EntityState == EntityState.Unmodified)
            {
                this.Original = (Entity)this.MemberwiseClone();
                this.EntityState = EntityState.Modified;
            }
        }

        protected void RaiseDataMemberChanged(string propertyName)
        {
            this.RaisePropertyChanged(propertyName);
        }

        /// <summary>
        /// Empty in this stub, so no PropertyChanged event is raised. The library's Entity
        /// implements INotifyPropertyChanged and raises that event here.
        /// </summary>
        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
        }

        /// <summary>The entities of type T in the same container that pass the filter and are neither new nor deleted.</summary>
        internal IEnumerable<T> Related<T>(Func<T, bool> filter) where T : Entity
        {
            EntitySet set = this.EntitySet == null ? null : this.EntitySet.Container.GetEntitySet(typeof(T));
            return set == null ? Enumerable.Empty<T>() : set.Entities.OfType<T>().Where(e => (e.EntityState == EntityState.Unmodified || e.EntityState == EntityState.Modified) && filter(e));
        }
    }

    public abstract class EntitySet
    {
        internal readonly EntityContainer Container;
        internal readonly List<Entity> Entities = new List<Entity>();

        internal EntitySet(EntityContainer container)
        {
            this.Container = container;
        }

        internal void Add(Entity entity, EntityState state)
        {
            this.Entities.Add(entity);
            entity.EntitySet = this;
            entity.EntityState = state;
        }

        internal void Remove(Entity entity)
        {
            if (entity.EntityState == EntityState.New)
            {
                this.Entities.Remove(entity);
                entity.EntityState = EntityState.Detached;
            }
            else
            {
                entity.EntityState = EntityState.Deleted;
            }
        }

        internal void AcceptChanges(Entity entity)
        {
            entity.Original = null;
            if (entity.EntityState == EntityState.Deleted)
            {
                this.Entities.Remove(entity);
                entity.EntityState = EntityState.Detached;
            }
            else
            {
                entity.EntityState = EntityState.Unmodified;
            }
        }
    }

    public sealed class EntitySet<TEntity> : EntitySet, IEnumerable<TEntity> where TEntity : Entity
    {
        internal EntitySet(EntityContainer container)
            : base(container)
        {
        }

        public IEnumerator<TEntity> GetEnumerator()
        {
            return this.Entities.Cast<TEntity>().ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }

    public abstract class EntityContainer
    {
        internal readonly Dictionary<Type, EntitySet> Sets = new Dictionary<Type, EntitySet>();

        /// <summary>
        /// supportedOperations is ignored in this stub, so every set accepts any add, edit or
        /// remove. The library keeps it and refuses operations that the set does not allow.
        /// </summary>
        protected void CreateEntitySet<TEntity>(EntitySetOperations supportedOperations) where TEntity : Entity
        {
            this.Sets[typeof(TEntity)] = new EntitySet<TEntity>(this);
        }

        public EntitySet<TEntity> GetEntitySet<TEntity>() where TEntity : Entity
        {
            return (EntitySet<TEntity>)this.GetEntitySet(typeof(TEntity));
        }

        internal EntitySet GetEntitySet(Type entityType)
        {
            EntitySet set;
            if (!this.Sets.TryGetValue(entityType, out set))
            {
                throw new InvalidOperationException("This container has no entity set of " + entityType);
            }
            return set;
        }
    }

    /// <summary>The dependents of an entity: those added here, and those loaded that pass the filter.</summary>
    public sealed class EntityCollection<TEntity> : IEnumerable<TEntity> where TEntity : Entity
    {
        private readonly Entity parent;
        private readonly Func<TEntity, bool> filter;
        private readonly Action<TEntity> attach;
        private readonly Action<TEntity> detach;
        private readonly List<TEntity> added = new List<TEntity>();

        public EntityCollection(Entity parent, string memberName, Func<TEntity, bool> entityPredicate, Action<TEntity> attachAction, Action<TEntity> detachAction)
        {
            this.parent = parent;
            this.filter = entityPredicate;
            this.attach = attachAction;
            this.detach = detachAction;
        }

        public void Add(TEntity entity)
        {
            if (!this.added.Contains(entity))
            {
                this.added.Add(entity);
                this.attach(entity);
            }
        }

        public void Remove(TEntity entity)
        {
            if (this.added.Remove(entity))
            {
                this.detach(entity);
            }
        }

        public IEnumerator<TEntity> GetEnumerator()
        {
            return this.added.Where(e => e.EntityState != EntityState.Deleted && e.EntityState != EntityState.Detached)
                .Union(this.parent.Related(this.filter)).ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }

    /// <summary>The principal of an entity: the one set here while it passes the filter, else a loaded one that does.</summary>
    public sealed class EntityRef<TEntity> where TEntity : Entity
    {
        private readonly Entity parent;
        private readonly Func<TEntity, bool> filter;
        private TEntity entity;

        public EntityRef(Entity parent, string memberName, Func<TEntity, bool> entityPredicate)
        {
            this.parent = parent;
            this.filter = entityPredicate;
        }

        public TEntity Entity
        {
            get { return this.entity != null && this.filter(this.entity) ? this.entity : this.parent.Related(this.filter).FirstOrDefault(); }
            set { this.entity = value; }
        }
    }
}

namespace System.ServiceModel.DomainServices.Client.ApplicationServices
{
    /// <summary>Signing in is not part of this stand-in; the type only answers the namespace's use.</summary>
    internal abstract class AuthenticationService
    {
    }
}

namespace System.ServiceModel.DomainServices.Hosting
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EnableClientAccessAttribute : Attribute
    {
    }
}

namespace System.ServiceModel.DomainServices.Server
{
    public enum DomainOperation { Insert, Update, Delete }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class InvokeAttribute : Attribute
    {
        public bool HasSideEffects { get; set; }
    }

    /// <summary>Marks an association, in an entity's metadata, whose entities travel with it.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class IncludeAttribute : Attribute
    {
    }

    public sealed class ChangeSet
    {
        internal readonly List<Client.ChangeSetEntry> Entries;

        public ChangeSet(IEnumerable<Client.ChangeSetEntry> entries)
        {
            this.Entries = entries.ToList();
        }

        public T GetOriginal<T>(T clientEntity) where T : class
        {
            return this.Entries.Where(e => e.Entity == clientEntity).Select(e => (T)e.OriginalEntity).FirstOrDefault();
        }
    }
}

namespace System.ServiceModel.DomainServices.EntityFramework
{
    public static class ObjectContextExtensions
    {
        /// <summary>
        /// original is ignored in this stub, and the whole entity is marked Modified. The library
        /// uses original so that only properties whose values differ from it are marked as
        /// modified.
        /// </summary>
        public static void AttachAsModified<TEntity>(this ObjectSet<TEntity> objectSet, TEntity current, TEntity original) where TEntity : class
        {
            objectSet.Attach(current);
            objectSet.Context.ObjectStateManager.ChangeObjectState(current, System.Data.EntityState.Modified);
        }
    }
}
