// Stand-in for the host runtime (namespaces Microsoft.LightSwitch.*): the contracts between the
// application's parts and the runtime, the current application, the registry of the entries that
// the generated details classes declare, and the queries of the data services.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Framework.Internal;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Runtime;

namespace Microsoft.LightSwitch
{
    public interface IModule
    {
    }

    public interface IApplication : IModule
    {
    }

    public interface IApplication<TDataWorkspace> : IApplication
    {
        TDataWorkspace CreateDataWorkspace();
    }

    public interface IModuleFactory
    {
        IModule GetModule(IModuleDefinition moduleDefinition);
    }

    public interface IDataWorkspace
    {
    }

    public interface IDataServiceDetails
    {
        IDataWorkspace DataWorkspace { get; }
    }

    public interface IDataService
    {
        IDataServiceDetails Details { get; }

        void SaveChanges();
    }

    public interface IExecutable
    {
        void Execute();
    }

    /// <summary>A query of a data service; enumerating it runs it.</summary>
    public interface IDataServiceQueryable : IEnumerable
    {
    }

    public interface IDataServiceQueryable<T> : IDataServiceQueryable, IEnumerable<T>
    {
    }

    public static class DataServiceQueryable
    {
        public static IDataServiceQueryable<T> Where<T>(IDataServiceQueryable<T> source, Expression<Func<T, bool>> predicate)
        {
            return ((IQuerySource<T>)source).Query.With(predicate.Compile(), null);
        }

        public static IDataServiceQueryable<T> Include<T>(IDataServiceQueryable<T> source, string path)
        {
            return ((IQuerySource<T>)source).Query.With(null, path);
        }
    }

    public sealed class EntityValidationResultsBuilder
    {
    }

    public sealed class EntitySetValidationResultsBuilder
    {
    }
}

namespace Microsoft.LightSwitch.Internal
{
    public interface IEntityImplementationHost
    {
        bool IsNewlyAdded { get; }

        void RaisePropertyChanged(string propertyName);
    }

    public interface IEntityImplementation
    {
        IEntityImplementationHost Host { get; }

        void Initialize(IEntityImplementationHost host);
    }

    public interface ITypeMappingProvider
    {
        Type GetImplementationType(Type definitionType);
    }

    public interface IDataServiceFactory
    {
        IDataService CreateDataService(Type dataServiceType);

        IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService);
    }

    /// <summary>Where a data service keeps its entities: the client's domain context or the server's object context.</summary>
    public interface IDataServiceImplementation
    {
        IEntityImplementation CreateEntity<T>(string entitySetName);

        void DeleteEntity(IEntityImplementation entity);

        bool IsNewlyAdded(IEntityImplementation entity);

        /// <summary>Runs a query operation and gives its entities, those on the include paths loaded too.</summary>
        IEnumerable<IEntityImplementation> ExecuteQuery(string queryName, object[] arguments, IEnumerable<string> includes);

        void SaveChanges();

        /// <summary>The entity set's Can bits: see <see cref="Runtime.CanBits"/>.</summary>
        int GetEntitySetCanInformation(string entitySetName);

        bool CanExecuteOperation(string operationName);
    }

    /// <summary>Creates the data services by their type, and their implementations.</summary>
    public abstract class DataServiceFactoryBase : IDataServiceFactory
    {
        protected virtual IDataService CreateDataService(Type dataServiceType)
        {
            throw new ArgumentException("No data service of type " + dataServiceType);
        }

        protected virtual IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService)
        {
            throw new ArgumentException("No implementation of data service " + typeof(TDataService));
        }

        IDataService IDataServiceFactory.CreateDataService(Type dataServiceType)
        {
            return this.CreateDataService(dataServiceType);
        }

        IDataServiceImplementation IDataServiceFactory.CreateDataServiceImplementation<TDataService>(TDataService dataService)
        {
            return this.CreateDataServiceImplementation(dataService);
        }
    }
}

namespace Microsoft.LightSwitch.Base
{
    using Microsoft.LightSwitch.Runtime;

    internal static class Applications
    {
        /// <summary>Hands a new application the parts composed for it and runs its Initialized (and LoggedIn) entries.</summary>
        internal static void Start(IApplication application, IDataServiceFactory dataServiceFactory, ITypeMappingProvider typeMapping)
        {
            var runtime = (IRuntimeApplication)application;
            runtime.DataServiceFactory = dataServiceFactory;
            runtime.TypeMapping = typeMapping;
            Framework.Base.ApplicationProvider.Run(application, () =>
            {
                DetailsBase details = DetailsBase.Of(application);
                details.Entries.OfType<IApplicationEntry>().Single().Start(application);
                return true;
            });
        }
    }
}

namespace Microsoft.LightSwitch.Framework.Internal
{
    /// <summary>The entries that each details class (or server data service) declares, registered when they are created.</summary>
    internal static class Registry
    {
        private static readonly Dictionary<Type, List<DetailsEntry>> Entries = new Dictionary<Type, List<DetailsEntry>>();

        internal static void Add(Type owner, DetailsEntry entry)
        {
            List<DetailsEntry> list;
            if (!Entries.TryGetValue(owner, out list))
            {
                Entries[owner] = list = new List<DetailsEntry>();
            }
            list.Add(entry);
        }

        /// <summary>
        /// Runs the class constructors that create the entries first: some details classes have no
        /// static constructor, so nothing else guarantees that their static fields are initialized.
        /// </summary>
        internal static IEnumerable<DetailsEntry> Of(Type owner)
        {
            RuntimeHelpers.RunClassConstructor(owner.TypeHandle);
            Type details = owner.GetNestedType("DetailsClass");
            if (details != null)
            {
                RuntimeHelpers.RunClassConstructor(details.TypeHandle);
            }
            List<DetailsEntry> list;
            return Entries.TryGetValue(owner, out list) ? list.ToList() : new List<DetailsEntry>();
        }
    }
}

namespace Microsoft.LightSwitch.Runtime
{
    /// <summary>The bits of an entity set's Can information.</summary>
    internal static class CanBits
    {
        internal const int Read = 1, Insert = 2, Update = 4, Delete = 8;
    }

    /// <summary>What the runtime needs of an application: its definition and the parts that MEF composed for it.</summary>
    internal interface IRuntimeApplication : IApplication
    {
        ApplicationDefinition Definition { get; }

        IDataServiceFactory DataServiceFactory { get; set; }

        ITypeMappingProvider TypeMapping { get; set; }

        IDataWorkspace NewDataWorkspace();
    }

    internal interface IHasDetails
    {
        DetailsBase RuntimeDetails { get; set; }
    }

    /// <summary>The runtime's view of a data service's details.</summary>
    internal interface IDataServiceRuntime
    {
        IDataWorkspace DataWorkspace { set; }

        IRuntimeApplication Application { get; set; }

        IDataServiceImplementation Implementation { get; set; }

        IEntitySet EntitySet(Type entityType);
    }

    internal interface IDataServiceProperty
    {
        IDataService DataService { get; }
    }

    internal interface IEntitySetProperty
    {
        IEntitySet EntitySet { get; }
    }

    internal interface IEntitySet : IEnumerable
    {
        Type ElementType { get; }

        object Wrap(IEntityImplementation implementation);

        object AddNew();
    }

    /// <summary>The runtime's view of a business entity's details.</summary>
    internal interface IEntityHost
    {
        object Entity { get; }

        IEntityImplementation Implementation { get; }

        IDataServiceRuntime DataService { get; }
    }

    internal interface IApplicationEntry
    {
        void Start(object application);
    }

    internal interface IEntityEntry
    {
        object CreateNew(object entitySet);

        void Created(object entity);
    }

    internal interface IEntityPropertyEntry
    {
        void Validate(object entity, EntityValidationResultsBuilder results);

        void Changed(DetailsBase details);
    }

    internal static class Entities
    {
        /// <summary>The implementation entity that the business entity being made wraps, if any.</summary>
        [ThreadStatic]
        internal static IEntityImplementation Wrapping;

        internal static IEntityImplementation ImplementationOf(object entity)
        {
            return ((IEntityHost)DetailsBase.Of(entity)).Implementation;
        }

        internal static bool IsNew(object entity)
        {
            return ((IEntityImplementationHost)DetailsBase.Of(entity)).IsNewlyAdded;
        }

        internal static void Delete(object entity)
        {
            var host = (IEntityHost)DetailsBase.Of(entity);
            host.DataService.Implementation.DeleteEntity(host.Implementation);
        }

        internal static void CheckWritable(bool isReadOnly, string propertyName)
        {
            if (isReadOnly)
            {
                throw new InvalidOperationException("The property " + propertyName + " is read-only.");
            }
        }
    }

    /// <summary>What the domain client calls on a domain service beside its operations.</summary>
    internal interface IDomainServiceRuntime
    {
        /// <summary>A new entity of the service's own type, to receive what the client sends.</summary>
        object Create(Type type);

        void Submit(System.ServiceModel.DomainServices.Server.ChangeSet changeSet);
    }

    internal interface IQuerySource<T>
    {
        DataServiceQuery<T> Query { get; }
    }

    /// <summary>A query operation of a data service by name, with the filters and include paths added to it.</summary>
    internal sealed class DataServiceQuery<T> : IDataServiceQueryable<T>, IQuerySource<T>
    {
        private readonly EntitySet<T> entitySet;
        private readonly string queryName;
        private readonly object[] arguments;
        private readonly List<Func<T, bool>> filters = new List<Func<T, bool>>();
        private readonly List<string> includes = new List<string>();

        internal DataServiceQuery(EntitySet<T> entitySet, string queryName, params object[] arguments)
        {
            this.entitySet = entitySet;
            this.queryName = queryName;
            this.arguments = arguments;
        }

        public DataServiceQuery<T> Query
        {
            get { return this; }
        }

        internal DataServiceQuery<T> With(Func<T, bool> filter, string include)
        {
            var query = new DataServiceQuery<T>(this.entitySet, this.queryName, this.arguments);
            query.filters.AddRange(this.filters.Concat(new[] { filter }).Where(f => f != null));
            query.includes.AddRange(this.includes.Concat(new[] { include }).Where(i => i != null));
            return query;
        }

        internal bool Accepts(T entity)
        {
            return this.filters.All(f => f(entity));
        }

        public IEnumerator<T> GetEnumerator()
        {
            IEnumerable<T> entities = this.entitySet.Implementation.ExecuteQuery(this.queryName, this.arguments, this.includes)
                .Select(this.entitySet.Wrap).ToList();
            return entities.Where(this.Accepts).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }
}
