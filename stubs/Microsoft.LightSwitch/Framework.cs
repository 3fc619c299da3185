// Stand-in for the host runtime: the base classes of the application's objects (applications, data
// workspaces, data services, entity sets and entities) and the current application.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using Microsoft.LightSwitch.Details.Framework;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Framework.Internal;
using Microsoft.LightSwitch.Runtime;

namespace Microsoft.LightSwitch.Framework.Base
{
    /// <summary>
    /// The current application: the one whose call is running (the server's, while the server
    /// handles a call), else the main one (the client's once there is one).
    /// </summary>
    public static class ApplicationProvider
    {
        [ThreadStatic]
        private static IApplication running;

        internal static IApplication Main;
        internal static IApplication Server;

        public static IApplication Current
        {
            get { return running ?? Main; }
        }

        internal static T Run<T>(IApplication application, Func<T> work)
        {
            IApplication previous = running;
            running = application;
            try
            {
                return work();
            }
            finally
            {
                running = previous;
            }
        }
    }

    public abstract class ObjectWithDetails<TObject, TDetails> : IHasDetails
    {
        private DetailsBase details;

        public TDetails Details
        {
            get { return (TDetails)(object)this.details; }
        }

        DetailsBase IHasDetails.RuntimeDetails
        {
            get { return this.details; }
            set { this.details = value; }
        }

        internal void CreateDetails()
        {
            this.details = (DetailsBase)Activator.CreateInstance(typeof(TDetails));
            this.details.Owner = this;
        }
    }

    /// <summary>What client and server applications share: their definition and the parts composed for them.</summary>
    public abstract class ApplicationObject<TApplication, TDetails> : ObjectWithDetails<TApplication, TDetails>, IRuntimeApplication
    {
        private readonly ApplicationDefinition definition;
        private readonly Type dataWorkspaceType;

        internal ApplicationObject(IApplicationDefinition applicationDefinition, Type dataWorkspaceType)
        {
            this.definition = (ApplicationDefinition)applicationDefinition;
            this.dataWorkspaceType = dataWorkspaceType;
        }

        ApplicationDefinition IRuntimeApplication.Definition
        {
            get { return this.definition; }
        }

        IDataServiceFactory IRuntimeApplication.DataServiceFactory { get; set; }

        ITypeMappingProvider IRuntimeApplication.TypeMapping { get; set; }

        /// <summary>A data workspace of this application, whichever application is current.</summary>
        IDataWorkspace IRuntimeApplication.NewDataWorkspace()
        {
            return ApplicationProvider.Run(this, () => (IDataWorkspace)Activator.CreateInstance(this.dataWorkspaceType));
        }
    }

    public abstract class DataWorkspace<TDataWorkspace, TDetails> : ObjectWithDetails<TDataWorkspace, TDetails>, IDataWorkspace
    {
        protected DataWorkspace()
        {
            this.CreateDetails();
            ((DataWorkspaceDetails<TDataWorkspace, TDetails>)DetailsBase.Of(this)).Application = (IRuntimeApplication)ApplicationProvider.Current;
        }
    }

    public abstract class DataService<TDataService, TDetails> : ObjectWithDetails<TDataService, TDetails>, IDataService
    {
        protected DataService()
        {
            this.CreateDetails();
        }

        IDataServiceDetails IDataService.Details
        {
            get { return (IDataServiceDetails)DetailsBase.Of(this); }
        }

        /// <summary>Whether the server lets this data service save (the SaveChanges operation's CanExecute entry).</summary>
        public bool CanSaveChanges
        {
            get { return ((IDataServiceRuntime)DetailsBase.Of(this)).Implementation.CanExecuteOperation("SaveChanges"); }
        }

        public void SaveChanges()
        {
            ((IDataServiceRuntime)DetailsBase.Of(this)).Implementation.SaveChanges();
        }
    }

    public abstract class EntityObject<TEntity, TDetails> : ObjectWithDetails<TEntity, TDetails>
    {
        protected EntityObject(EntitySet<TEntity> entitySet)
        {
            this.EntitySet = entitySet;
        }

        internal EntitySet<TEntity> EntitySet { get; private set; }

        /// <summary>Marks the entity deleted in its data service; the next save deletes it.</summary>
        public void Delete()
        {
            Entities.Delete(this);
        }
    }

    public abstract class ModuleFactory : IModuleFactory
    {
        public abstract IModule GetModule(IModuleDefinition moduleDefinition);
    }

    /// <summary>Names the module that a module factory gives; MEF hands the name on as the export's metadata "Name".</summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ModuleFactoryAttribute : Attribute
    {
        public ModuleFactoryAttribute(string name)
        {
            this.Name = name;
        }

        public string Name { get; private set; }
    }
}

namespace Microsoft.LightSwitch.Framework
{
    using Microsoft.LightSwitch.Framework.Base;

    /// <summary>The entities of one type in a data service; enumerating it runs the set's All query.</summary>
    public sealed class EntitySet<T> : ObjectWithDetails<EntitySet<T>, EntitySetDetails<T>>, IDataServiceQueryable<T>, IQuerySource<T>, IEntitySet
    {
        internal EntitySet(IDataService dataService, string name)
        {
            this.CreateDetails();
            this.Details.DataService = dataService;
            this.Details.Name = name;
        }

        public bool CanRead
        {
            get { return this.Can(CanBits.Read); }
        }

        public bool CanInsert
        {
            get { return this.Can(CanBits.Insert); }
        }

        public bool CanUpdate
        {
            get { return this.Can(CanBits.Update); }
        }

        public bool CanDelete
        {
            get { return this.Can(CanBits.Delete); }
        }

        internal IDataServiceImplementation Implementation
        {
            get { return ((IDataServiceRuntime)this.Details.DataService.Details).Implementation; }
        }

        internal DataServiceQuery<T> Query
        {
            get { return new DataServiceQuery<T>(this, this.Details.Name + "_All"); }
        }

        DataServiceQuery<T> IQuerySource<T>.Query
        {
            get { return this.Query; }
        }

        Type IEntitySet.ElementType
        {
            get { return typeof(T); }
        }

        private IEntityEntry EntityEntry
        {
            get { return Registry.Of(typeof(T).BaseType.GetGenericArguments()[1]).OfType<IEntityEntry>().Single(); }
        }

        /// <summary>A new entity, added to the data service, after its Created entry ran.</summary>
        public T AddNew()
        {
            IEntityEntry entry = this.EntityEntry;
            object entity = entry.CreateNew(this);
            entry.Created(entity);
            return (T)entity;
        }

        /// <summary>The business entity of an implementation entity: its host's, or a new one made by the CreateNew entry.</summary>
        internal T Wrap(IEntityImplementation implementation)
        {
            var host = implementation.Host as IEntityHost;
            if (host != null)
            {
                return (T)host.Entity;
            }
            Entities.Wrapping = implementation;
            try
            {
                return (T)this.EntityEntry.CreateNew(this);
            }
            finally
            {
                Entities.Wrapping = null;
            }
        }

        object IEntitySet.Wrap(IEntityImplementation implementation)
        {
            return this.Wrap(implementation);
        }

        object IEntitySet.AddNew()
        {
            return this.AddNew();
        }

        private bool Can(int bit)
        {
            return (this.Implementation.GetEntitySetCanInformation(this.Details.Name) & bit) != 0;
        }

        public IEnumerator<T> GetEnumerator()
        {
            return this.Query.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }

    /// <summary>The entities that an entity's collection property holds, loaded on first use.</summary>
    public sealed class EntityCollection<T> : IEnumerable<T>
    {
        private readonly Func<IEnumerable<T>> entities;

        internal EntityCollection(Func<IEnumerable<T>> entities)
        {
            this.entities = entities;
        }

        public IEnumerator<T> GetEnumerator()
        {
            return this.entities().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }
}
