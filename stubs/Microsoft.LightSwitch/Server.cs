// Stand-in for the host runtime, server side: the server application, the entries that the server's
// data service declares, the server's factories, the domain service that answers the client and the
// data service implementation over the object context, which runs queries and saves through those entries.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.ServiceModel.DomainServices.Server;
using Microsoft.LightSwitch.Base;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Framework.Internal;
using Microsoft.LightSwitch.Runtime;
using Microsoft.LightSwitch.Server;
using Microsoft.LightSwitch.Threading;
using ChangeSetEntry = System.ServiceModel.DomainServices.Client.ChangeSetEntry;
using EntityState = System.Data.EntityState;

namespace Microsoft.LightSwitch.Server
{
    public interface IServerApplication : IApplication
    {
    }
}

namespace Microsoft.LightSwitch.Framework.Server
{
    public abstract class ServerApplication<TApplication, TDetails> : ApplicationObject<TApplication, TDetails>, IServerApplication, IServerRuntime
    {
        private readonly IDispatcher logicDispatcher;

        internal ServerApplication(IApplicationDefinition applicationDefinition, Type dataWorkspaceType, IDispatcher logicDispatcher)
            : base(applicationDefinition, dataWorkspaceType)
        {
            this.logicDispatcher = logicDispatcher;
            Current = (TApplication)(object)this;
        }

        public static TApplication Current { get; private set; }

        IDispatcher IServerRuntime.LogicDispatcher
        {
            get { return this.logicDispatcher; }
        }
    }

    public abstract class ServerApplication<TApplication, TDetails, TDataWorkspace> : ServerApplication<TApplication, TDetails>, IApplication<TDataWorkspace>
    {
        protected ServerApplication(IApplicationDefinition applicationDefinition, IDispatcher logicDispatcher)
            : base(applicationDefinition, typeof(TDataWorkspace), logicDispatcher)
        {
        }

        public TDataWorkspace CreateDataWorkspace()
        {
            return (TDataWorkspace)((IRuntimeApplication)this).NewDataWorkspace();
        }
    }
}

namespace Microsoft.LightSwitch.Runtime
{
    internal interface IServerRuntime
    {
        IDispatcher LogicDispatcher { get; }
    }

    internal interface IEntitySetEntry
    {
        Type EntityType { get; }

        int CanInformation(object dataService);

        bool Can(EntityState change, object dataService);

        void Validate(object dataService, object entity);

        void Before(EntityState change, object dataService, object entity);

        void After(EntityState change, object dataService, object entity);
    }

    internal interface IOperationEntry
    {
        bool CanExecute(object dataService);

        void Executing(object dataService, object[] args);

        void Executed(object dataService, object[] args);

        void Failed(object dataService, object[] args, Exception ex);
    }

    internal interface IQueryEntry
    {
        List<IEntityImplementation> Run(object dataService, object[] args, Func<object[], IQueryable> query);
    }

    internal static class ServerCalls
    {
        /// <summary>Runs a call to the server on its logic dispatcher, with the server application as the current one.</summary>
        internal static T Run<T>(Func<T> work)
        {
            IApplication server = ApplicationProvider.Server;
            T result = default(T);
            ((IServerRuntime)server).LogicDispatcher.Invoke(() => result = ApplicationProvider.Run(server, work));
            return result;
        }

        internal static object Call(object target, string method, object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Server
{
    public abstract class ServerApplicationDetails<TApplication, TDetails> : ApplicationDetails<TApplication, TDetails>
    {
        public new sealed class Entry : ApplicationDetails<TApplication, TDetails>.Entry
        {
            public Entry(Action<TApplication> initialized)
                : base(initialized)
            {
            }
        }
    }

    public abstract class ServerApplicationDetails<TApplication, TDetails, TPropertySet, TCommandSet, TMethodSet> : ServerApplicationDetails<TApplication, TDetails>
        where TPropertySet : DetailsSet, new() where TCommandSet : DetailsSet, new() where TMethodSet : DetailsSet, new()
    {
        public TPropertySet Properties
        {
            get { return this.Set<TPropertySet>(Property); }
        }

        public TCommandSet Commands
        {
            get { return this.Set<TCommandSet>(Command); }
        }

        public TMethodSet Methods
        {
            get { return this.Set<TMethodSet>(Method); }
        }
    }

    public abstract class ServerApplicationPropertySet<TApplication, TDetails> : DetailsSet<TApplication, TDetails>
    {
    }

    public abstract class ServerApplicationCommandSet<TApplication, TDetails> : DetailsSet<TApplication, TDetails>
    {
    }

    public abstract class ServerApplicationMethodSet<TApplication, TDetails> : DetailsSet<TApplication, TDetails>
    {
    }

    /// <summary>An entity set of a server data service: may it be read, inserted, updated, deleted, and what runs around each change.</summary>
    public sealed class EntitySetEntry<TDataService, TEntity> : DetailsEntry, IEntitySetEntry
    {
        private static readonly EntityState[] Changes = { EntityState.Added, EntityState.Modified, EntityState.Deleted };
        private readonly Func<TDataService, bool>[] can;
        private readonly Action<TDataService, TEntity>[] before;
        private readonly Action<TDataService, TEntity>[] after;
        private readonly Action<TDataService, TEntity, EntitySetValidationResultsBuilder> validate;

        public EntitySetEntry(string name, Func<TDataService, bool> canInsert, Func<TDataService, bool> canUpdate, Func<TDataService, bool> canDelete, Func<TDataService, bool> canRead, Action<TDataService, TEntity> inserting, Action<TDataService, TEntity> inserted, Action<TDataService, TEntity> updating, Action<TDataService, TEntity> updated, Action<TDataService, TEntity> deleting, Action<TDataService, TEntity> deleted, Action<TDataService, TEntity, EntitySetValidationResultsBuilder> validate)
            : base(typeof(TDataService), name, DetailsBase.Whole)
        {
            this.can = new[] { canRead, canInsert, canUpdate, canDelete };
            this.before = new[] { inserting, updating, deleting };
            this.after = new[] { inserted, updated, deleted };
            this.validate = validate;
        }

        Type IEntitySetEntry.EntityType
        {
            get { return typeof(TEntity); }
        }

        int IEntitySetEntry.CanInformation(object dataService)
        {
            return Enumerable.Range(0, 4).Where(i => this.can[i]((TDataService)dataService)).Sum(i => 1 << i);
        }

        bool IEntitySetEntry.Can(EntityState change, object dataService)
        {
            return this.can[Array.IndexOf(Changes, change) + 1]((TDataService)dataService);
        }

        void IEntitySetEntry.Validate(object dataService, object entity)
        {
            // The results builder is made new and then dropped, so errors the validate delegate
            // adds never stop a save in this stub, unlike LightSwitch, where entity set validation
            // errors fail the save.
            this.validate((TDataService)dataService, (TEntity)entity, new EntitySetValidationResultsBuilder());
        }

        void IEntitySetEntry.Before(EntityState change, object dataService, object entity)
        {
            this.before[Array.IndexOf(Changes, change)]((TDataService)dataService, (TEntity)entity);
        }

        void IEntitySetEntry.After(EntityState change, object dataService, object entity)
        {
            this.after[Array.IndexOf(Changes, change)]((TDataService)dataService, (TEntity)entity);
        }
    }

    public class OperationEntry<TDataService> : DetailsEntry, IOperationEntry
    {
        private readonly Func<TDataService, bool, bool> canExecute;
        private readonly Action<TDataService, object[]> executing;
        private readonly Action<TDataService, object[]> executed;
        private readonly Action<TDataService, object[], Exception> failed;

        public OperationEntry(string name, Func<TDataService, bool, bool> canExecute, Action<TDataService, object[]> executing, Action<TDataService, object[]> executed, Action<TDataService, object[], Exception> failed)
            : base(typeof(TDataService), name, DetailsBase.Whole)
        {
            this.canExecute = canExecute;
            this.executing = executing;
            this.executed = executed;
            this.failed = failed;
        }

        bool IOperationEntry.CanExecute(object dataService)
        {
            return this.canExecute((TDataService)dataService, true);
        }

        void IOperationEntry.Executing(object dataService, object[] args)
        {
            this.executing((TDataService)dataService, args);
        }

        void IOperationEntry.Executed(object dataService, object[] args)
        {
            this.executed((TDataService)dataService, args);
        }

        void IOperationEntry.Failed(object dataService, object[] args, Exception ex)
        {
            this.failed((TDataService)dataService, args, ex);
        }
    }

    public sealed class QueryOperationEntry<TDataService, TEntity> : OperationEntry<TDataService>, IQueryEntry
    {
        private readonly Func<TDataService, object[], IQueryable> preprocessQuery;

        public QueryOperationEntry(string name, Func<TDataService, bool, bool> canExecute, Action<TDataService, object[]> executing, Action<TDataService, object[]> executed, Action<TDataService, object[], Exception> failed, Func<TDataService, object[], IQueryable> preprocessQuery)
            : base(name, canExecute, executing, executed, failed)
        {
            this.preprocessQuery = preprocessQuery;
        }

        /// <summary>
        /// CanExecute, Executing, the implementation's query of this name, PreprocessQuery with the
        /// arguments followed by the query (of business entities), Executed; Failed on an error.
        /// </summary>
        List<IEntityImplementation> IQueryEntry.Run(object dataService, object[] args, Func<object[], IQueryable> query)
        {
            var operation = (IOperationEntry)this;
            if (!operation.CanExecute(dataService))
            {
                throw new UnauthorizedAccessException("The query " + this.Name + " may not be executed.");
            }
            operation.Executing(dataService, args);
            try
            {
                IEntitySet entitySet = ((IDataServiceRuntime)DetailsBase.Of(dataService)).EntitySet(typeof(TEntity));
                IQueryable<TEntity> entities = query(args).Cast<IEntityImplementation>().ToList().Select(i => (TEntity)entitySet.Wrap(i)).AsQueryable();
                List<IEntityImplementation> result = this.preprocessQuery((TDataService)dataService, args.Concat(new object[] { entities }).ToArray())
                    .Cast<object>().Select(Entities.ImplementationOf).ToList();
                operation.Executed(dataService, args);
                return result;
            }
            catch (Exception ex)
            {
                operation.Failed(dataService, args, ex);
                throw;
            }
        }
    }
}

namespace Microsoft.LightSwitch.ServerGenerated
{
    public interface IServerApplicationFactory
    {
        IServerApplication CreateApplication(IApplicationDefinition applicationDefinition, IDispatcher logicDispatcher);
    }
}

namespace Microsoft.LightSwitch.ServerGenerated.Implementation
{
    /// <summary>Makes the server application, hands it the server's data service factory and type mapping, and starts it.</summary>
    public abstract class ServerApplicationFactory : IServerApplicationFactory
    {
        [Import]
        private IDataServiceFactory dataServiceFactory = null;

        [Import]
        private ITypeMappingProvider typeMapping = null;

        protected abstract IServerApplication CreateApplication(IApplicationDefinition applicationDefinition, IDispatcher logicDispatcher);

        IServerApplication IServerApplicationFactory.CreateApplication(IApplicationDefinition applicationDefinition, IDispatcher logicDispatcher)
        {
            IServerApplication application = this.CreateApplication(applicationDefinition, logicDispatcher);
            ApplicationProvider.Server = application;
            ApplicationProvider.Main = ApplicationProvider.Main ?? application;
            Applications.Start(application, this.dataServiceFactory, this.typeMapping);
            return application;
        }
    }

    public abstract class DataServiceFactory : DataServiceFactoryBase
    {
    }

    /// <summary>The server's answer to the client: its queries, its invoke operations and the saving of a change set.</summary>
    public abstract class DomainService<TObjectContext> : IDomainServiceRuntime where TObjectContext : ObjectContext
    {
        private IDataService dataService;

        protected TObjectContext ObjectContext
        {
            get { return this.Implementation.ObjectContext; }
        }

        protected ChangeSet ChangeSet { get; private set; }

        private DataServiceImplementation<TObjectContext> Implementation
        {
            get
            {
                this.dataService = this.dataService ?? this.CreateDataService();
                return (DataServiceImplementation<TObjectContext>)((IDataServiceRuntime)this.dataService.Details).Implementation;
            }
        }

        protected abstract IDataService CreateDataService();

        protected IQueryable<T> GetQuery<T>(string queryName, string frameworkOperators, object[] args)
        {
            // The frameworkOperators argument is ignored and no includes are passed in this stub,
            // unlike LightSwitch, where the operators sent by the client, such as filtering,
            // sorting and paging, are applied to the query.
            return ServerCalls.Run(() => ((IDataServiceImplementation)this.Implementation).ExecuteQuery(queryName, args, new string[0]).Cast<T>().ToList()).AsQueryable();
        }

        protected void DeleteEntity(object entity)
        {
            this.ObjectContext.DeleteObject(entity);
        }

        protected int GetEntitySetCanInformation(string entitySetName)
        {
            return ServerCalls.Run(() => ((IDataServiceImplementation)this.Implementation).GetEntitySetCanInformation(entitySetName));
        }

        protected bool CanExecuteOperation(string operationName)
        {
            return ServerCalls.Run(() => ((IDataServiceImplementation)this.Implementation).CanExecuteOperation(operationName));
        }

        object IDomainServiceRuntime.Create(Type type)
        {
            return ServerCalls.Run(() => this.Implementation.Create(type));
        }

        /// <summary>Calls InsertX, UpdateX or DeleteX for each entry, then saves through the data service's entries.</summary>
        public void Submit(ChangeSet changeSet)
        {
            ServerCalls.Run(() =>
            {
                this.ChangeSet = changeSet;
                foreach (ChangeSetEntry entry in changeSet.Entries)
                {
                    ServerCalls.Call(this, entry.Operation + entry.Entity.GetType().Name, new[] { entry.Entity });
                }
                ((IDataServiceImplementation)this.Implementation).SaveChanges();
                return true;
            });
        }
    }

    /// <summary>The server's implementation of a data service, over an object context.</summary>
    public abstract class DataServiceImplementation<TObjectContext> : IDataServiceImplementation where TObjectContext : ObjectContext
    {
        private readonly IDataService dataService;
        private TObjectContext objectContext;

        protected DataServiceImplementation(IDataService dataService)
        {
            this.dataService = dataService;
        }

        internal TObjectContext ObjectContext
        {
            get { return this.objectContext ?? (this.objectContext = this.CreateObjectContext()); }
        }

        private List<DetailsEntry> Entries
        {
            get { return Registry.Of(this.dataService.GetType()).ToList(); }
        }

        protected IQueryable<T> GetQuery<T>(string queryName)
        {
            return (IQueryable<T>)ServerCalls.Call(this, queryName, new object[0]);
        }

        protected ObjectQuery<T> CreateQuery<T>(string queryString)
        {
            return this.ObjectContext.CreateQuery<T>(queryString);
        }

        protected virtual object CreateObject(Type type)
        {
            return Activator.CreateInstance(type);
        }

        internal object Create(Type type)
        {
            return this.CreateObject(type);
        }

        protected abstract TObjectContext CreateObjectContext();

        protected abstract IEntityImplementation CreateEntityImplementation<T>();

        /// <summary>The entity connection string over the application's connection string of that name.</summary>
        protected string GetEntityConnectionString(string dataSourceName, string metadata, string providerName)
        {
            ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings[dataSourceName];
            if (setting == null)
            {
                throw new InvalidOperationException("The connection string '" + dataSourceName + "' is missing from the application's configuration.");
            }
            var builder = new DbConnectionStringBuilder();
            builder["metadata"] = metadata;
            builder["provider"] = providerName;
            builder["provider connection string"] = setting.ConnectionString;
            return builder.ConnectionString;
        }

        IEntityImplementation IDataServiceImplementation.CreateEntity<T>(string entitySetName)
        {
            IEntityImplementation entity = this.CreateEntityImplementation<T>();
            this.ObjectContext.AddObject(entitySetName, entity);
            return entity;
        }

        void IDataServiceImplementation.DeleteEntity(IEntityImplementation entity)
        {
            this.ObjectContext.DeleteObject(entity);
        }

        bool IDataServiceImplementation.IsNewlyAdded(IEntityImplementation entity)
        {
            return ((EntityObject)entity).EntityState == EntityState.Added;
        }

        IEnumerable<IEntityImplementation> IDataServiceImplementation.ExecuteQuery(string queryName, object[] arguments, IEnumerable<string> includes)
        {
            IQueryEntry entry = this.Entries.Where(e => e.Name == queryName).OfType<IQueryEntry>().Single();
            return entry.Run(this.dataService, arguments, args => (IQueryable)ServerCalls.Call(this, queryName, args));
        }

        /// <summary>
        /// Saves the object context's changes: each entity set's Can entry, the Validate entries, Inserting/
        /// Updating/Deleting, SaveChanges's CanExecute and Executing, the object context's SaveChanges,
        /// Inserted/Updated/Deleted and Executed; Failed on an error.
        /// </summary>
        void IDataServiceImplementation.SaveChanges()
        {
            var save = (IOperationEntry)this.Entries.Single(e => e.Name == "SaveChanges");
            var args = new object[0];
            var typeMapping = ((IDataServiceRuntime)this.dataService.Details).Application.TypeMapping;
            var changes = this.ObjectContext.ObjectStateManager.Entities.Where(e => e.EntityState != EntityState.Unchanged).Select(e =>
            {
                IEntitySetEntry set = this.Entries.OfType<IEntitySetEntry>().Single(s => typeMapping.GetImplementationType(s.EntityType) == e.GetType());
                object entity = ((IDataServiceRuntime)this.dataService.Details).EntitySet(set.EntityType).Wrap((IEntityImplementation)e);
                return new { State = e.EntityState, Set = set, Entity = entity };
            }).ToList();
            try
            {
                foreach (var change in changes)
                {
                    if (!change.Set.Can(change.State, this.dataService))
                    {
                        throw new UnauthorizedAccessException("A " + change.State + " change of " + ((DetailsEntry)change.Set).Name + " is not allowed.");
                    }
                }
                foreach (var change in changes.Where(c => c.State != EntityState.Deleted))
                {
                    foreach (IEntityPropertyEntry property in DetailsBase.Of(change.Entity).Entries.OfType<IEntityPropertyEntry>())
                    {
                        // As with the entity set's Validate entry, each property's validation
                        // results are dropped here, so a property that fails validation still gets
                        // saved, unlike LightSwitch, which fails the save.
                        property.Validate(change.Entity, new EntityValidationResultsBuilder());
                    }
                    change.Set.Validate(this.dataService, change.Entity);
                }
                changes.ForEach(c => c.Set.Before(c.State, this.dataService, c.Entity));
                if (!save.CanExecute(this.dataService))
                {
                    throw new UnauthorizedAccessException("SaveChanges may not be executed.");
                }
                save.Executing(this.dataService, args);
                this.ObjectContext.SaveChanges();
                changes.ForEach(c => c.Set.After(c.State, this.dataService, c.Entity));
                save.Executed(this.dataService, args);
            }
            catch (Exception ex)
            {
                save.Failed(this.dataService, args, ex);
                throw;
            }
        }

        int IDataServiceImplementation.GetEntitySetCanInformation(string entitySetName)
        {
            return this.Entries.Where(e => e.Name == entitySetName).OfType<IEntitySetEntry>().Single().CanInformation(this.dataService);
        }

        bool IDataServiceImplementation.CanExecuteOperation(string operationName)
        {
            return this.Entries.Where(e => e.Name == operationName).OfType<IOperationEntry>().Single().CanExecute(this.dataService);
        }
    }
}
