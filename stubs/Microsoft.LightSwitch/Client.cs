// Stand-in for the host runtime, client side: the client application and its screens, the client's
// factories, and the domain context that keeps the client's entities and calls the server. The call
// to the server stands in for the network: it reaches the domain service in this same process.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Microsoft.LightSwitch.Client;
using Microsoft.LightSwitch.Client.Internal;
using Microsoft.LightSwitch.Details;
using Microsoft.LightSwitch.Details.Client;
using Microsoft.LightSwitch.Base;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Framework.Client;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Presentation;
using Microsoft.LightSwitch.Presentation.Implementation;
using Microsoft.LightSwitch.Runtime;

namespace Microsoft.LightSwitch.Client
{
    public interface IScreenObject
    {
        string Name { get; }

        IScreenDetails Details { get; }

        void Save();
    }

    public interface IClientApplication : IApplication
    {
        IClientApplicationDetails Details { get; }
    }

    /// <summary>Answers the client part's type alias; no member of it is used.</summary>
    public sealed class ColumnSet
    {
    }
}

namespace Microsoft.LightSwitch.Details.Client
{
    public interface IClientApplicationDetails
    {
        IEnumerable<DetailsItem> Commands { get; }

        IScreenObject ActiveScreen { get; }

        void InvokeMethod(IApplicationMethod method);

        /// <summary>Opens the screen that the application's CreateScreen gives for this name.</summary>
        IScreenObject OpenScreen(string screenName);
    }

    public interface IScreenDetails
    {
        IDataWorkspace DataWorkspace { get; }
    }
}

namespace Microsoft.LightSwitch.Presentation
{
    /// <summary>The runtime's view of a screen's details.</summary>
    internal interface IScreenRuntime
    {
        void Open();

        void Save();

        void Reload(object changed);

        object Value(string propertyName);

        IEntitySet EntitySet(Type entityType);
    }
}

namespace Microsoft.LightSwitch.Presentation.Implementation
{
    internal interface IScreenCollection
    {
        void Load();

        void SelectionChanged();
    }

    internal interface ILocalProperty
    {
        object Value { get; }
    }
}

namespace Microsoft.LightSwitch.Framework.Client
{
    public abstract class ClientApplication<TApplication, TDetails> : ApplicationObject<TApplication, TDetails>, IClientApplication
    {
        internal ClientApplication(IApplicationDefinition applicationDefinition, Type dataWorkspaceType)
            : base(applicationDefinition, dataWorkspaceType)
        {
            Current = (TApplication)(object)this;
        }

        public static TApplication Current { get; private set; }

        IClientApplicationDetails IClientApplication.Details
        {
            get { return (IClientApplicationDetails)DetailsBase.Of(this); }
        }
    }

    public abstract class ClientApplication<TApplication, TDetails, TDataWorkspace> : ClientApplication<TApplication, TDetails>, IApplication<TDataWorkspace>
    {
        protected ClientApplication(IApplicationDefinition applicationDefinition)
            : base(applicationDefinition, typeof(TDataWorkspace))
        {
        }

        public TDataWorkspace CreateDataWorkspace()
        {
            return (TDataWorkspace)((IRuntimeApplication)this).NewDataWorkspace();
        }
    }

    public abstract class ScreenObject<TScreen, TDetails> : ObjectWithDetails<TScreen, TDetails>, IScreenObject
    {
        protected ScreenObject(string screenName)
        {
            this.Name = screenName;
        }

        public string Name { get; private set; }

        IScreenDetails IScreenObject.Details
        {
            get { return (IScreenDetails)DetailsBase.Of(this); }
        }

        public void Save()
        {
            ((IScreenRuntime)DetailsBase.Of(this)).Save();
        }
    }

    /// <summary>
    /// Has no members in this stub, so the validate callbacks that the property entries take would
    /// have nothing to report into; in LightSwitch this builder collects validation errors through
    /// methods such as AddPropertyError.
    /// </summary>
    public sealed class ScreenValidationResultsBuilder
    {
    }

    /// <summary>A screen collection: the entities its query gave, and the one selected.</summary>
    public sealed class VisualCollection<T> : IEnumerable<T>
    {
        private readonly DetailsItem property;
        private T selected;

        internal VisualCollection(DetailsItem property)
        {
            this.property = property;
        }

        internal List<T> Items = new List<T>();

        /// <summary>The entities added through this collection: each load keeps those still new that its query lets through.</summary>
        internal readonly List<T> Added = new List<T>();

        private IScreenRuntime Screen
        {
            get { return (IScreenRuntime)this.property.Details; }
        }

        /// <summary>A change of selection runs SelectionChanged and reloads the screen's other collections.</summary>
        public T SelectedItem
        {
            get
            {
                return this.selected;
            }
            set
            {
                if (!Equals(this.selected, value))
                {
                    this.selected = value;
                    ((IScreenCollection)this.property).SelectionChanged();
                }
            }
        }

        public T AddNew()
        {
            var entity = (T)this.Screen.EntitySet(typeof(T)).AddNew();
            this.Added.Add(entity);
            this.Items.Add(entity);
            this.SelectedItem = entity;
            return entity;
        }

        public void DeleteSelected()
        {
            T entity = this.selected;
            Entities.Delete(entity);
            this.Items.Remove(entity);
            this.SelectedItem = default(T);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return this.Items.ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Client
{
    public abstract class ClientApplicationDetails<TApplication, TDetails> : ApplicationDetails<TApplication, TDetails>, IClientApplicationDetails
    {
        public IScreenObject ActiveScreen { get; private set; }

        IEnumerable<DetailsItem> IClientApplicationDetails.Commands
        {
            get { return this.Items(Command); }
        }

        public void ShowScreen(string screenName, Func<IScreenObject> createScreen, ReadOnlyCollection<object> args)
        {
            this.Open(createScreen());
        }

        protected virtual IScreenObject CreateScreen(string screenName, params object[] args)
        {
            throw new ArgumentException("There is no screen named " + screenName + ".");
        }

        void IClientApplicationDetails.InvokeMethod(IApplicationMethod method)
        {
            ((IExecutable)method).Execute();
        }

        IScreenObject IClientApplicationDetails.OpenScreen(string screenName)
        {
            return this.Open(this.CreateScreen(screenName));
        }

        private IScreenObject Open(IScreenObject screen)
        {
            ((IScreenRuntime)screen.Details).Open();
            return this.ActiveScreen = screen;
        }

        public new sealed class Entry : ApplicationDetails<TApplication, TDetails>.Entry
        {
            private readonly Action<TApplication> loggedIn;

            public Entry(Action<TApplication> initialized, Action<TApplication> loggedIn)
                : base(initialized)
            {
                this.loggedIn = loggedIn;
            }

            internal override void Start(object application)
            {
                base.Start(application);
                this.loggedIn((TApplication)application);
            }
        }
    }

    public abstract class ClientApplicationDetails<TApplication, TDetails, TPropertySet, TCommandSet, TMethodSet> : ClientApplicationDetails<TApplication, TDetails>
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

    public abstract class ClientApplicationPropertySet<TApplication, TDetails> : DetailsSet<TApplication, TDetails>
    {
    }

    public abstract class ClientApplicationCommandSet<TApplication, TDetails> : DetailsSet<TApplication, TDetails>
    {
    }

    public abstract class ClientApplicationMethodSet<TApplication, TDetails> : DetailsSet<TApplication, TDetails>
    {
    }

    /// <summary>The details of a screen: its data workspace, its collections and properties, opening and saving.</summary>
    public abstract class ScreenDetails<TScreen, TDetails> : DetailsBase, IScreenDetails, IScreenRuntime
    {
        private IRuntimeApplication application;
        private List<IDataService> saveChangesTo;

        public TScreen Screen
        {
            get { return (TScreen)this.Owner; }
        }

        public IDataWorkspace DataWorkspace { get; private set; }

        private Entry ScreenEntry
        {
            get { return this.Entries.OfType<Entry>().Single(); }
        }

        public static void Initialize(TScreen screen)
        {
            var details = (ScreenDetails<TScreen, TDetails>)Activator.CreateInstance(typeof(TDetails));
            details.Owner = screen;
            ((IHasDetails)screen).RuntimeDetails = details;
            details.application = (IRuntimeApplication)ApplicationProvider.Current;
            details.DataWorkspace = details.application.NewDataWorkspace();
        }

        public static VisualCollection<T> GetValue<T>(TScreen screen, ScreenCollectionProperty<TScreen, TDetails, T>.Entry entry)
        {
            return ((ScreenCollectionProperty<TScreen, TDetails, T>)entry.Item(Of(screen))).Value;
        }

        public static T GetValue<T>(TScreen screen, ScreenLocalProperty<TScreen, TDetails, T>.Entry entry)
        {
            return ((ScreenLocalProperty<TScreen, TDetails, T>)entry.Item(Of(screen))).Value;
        }

        public static void SetValue<T>(TScreen screen, ScreenLocalProperty<TScreen, TDetails, T>.Entry entry, T value)
        {
            ((ScreenLocalProperty<TScreen, TDetails, T>)entry.Item(Of(screen))).Value = value;
        }

        private IEnumerable<IDataService> DataServices
        {
            get { return Of(this.DataWorkspace).Items(Property).OfType<IDataServiceProperty>().Select(p => p.DataService); }
        }

        void IScreenRuntime.Open()
        {
            Entry entry = this.ScreenEntry;
            this.saveChangesTo = new List<IDataService>();
            entry.InitializeDataWorkspace(this.Screen, this.saveChangesTo);
            if (this.saveChangesTo.Count == 0)
            {
                this.saveChangesTo.AddRange(this.DataServices);
            }
            entry.Created(this.Screen);
            entry.Activated(this.Screen);
            ((IScreenRuntime)this).Reload(null);
        }

        void IScreenRuntime.Save()
        {
            Entry entry = this.ScreenEntry;
            try
            {
                if (!entry.Saving(this.Screen))
                {
                    foreach (IDataService dataService in this.saveChangesTo)
                    {
                        dataService.SaveChanges();
                    }
                }
                entry.Saved(this.Screen);
            }
            catch (Exception ex)
            {
                if (!entry.SaveError(this.Screen, ex))
                {
                    throw;
                }
            }
        }

        void IScreenRuntime.Reload(object changed)
        {
            foreach (IScreenCollection collection in this.Items(Property).OfType<IScreenCollection>().Where(c => c != changed))
            {
                collection.Load();
            }
        }

        object IScreenRuntime.Value(string propertyName)
        {
            return this.Items(Property).OfType<ILocalProperty>().Single(p => ((DetailsItem)p).Name == propertyName).Value;
        }

        IEntitySet IScreenRuntime.EntitySet(Type entityType)
        {
            return this.DataServices.Select(d => ((IDataServiceRuntime)d.Details).EntitySet(entityType)).First(s => s != null);
        }

        internal IEnumerable<string> Arguments(string collectionName)
        {
            return this.application.Definition.Arguments(((IScreenObject)this.Owner).Name, collectionName);
        }

        public sealed class Entry : DetailsEntry
        {
            internal readonly Action<TScreen, List<IDataService>> InitializeDataWorkspace;
            internal readonly Func<TScreen, bool> Saving;
            internal readonly Action<TScreen> Saved;
            internal readonly Action<TScreen> Created;
            internal readonly Action<TScreen> Activated;
            internal readonly Func<TScreen, Exception, bool> SaveError;

            /// <summary>
            /// The closing callback is taken but never stored, so a screen's closing handler never
            /// runs in this stub. LightSwitch calls it when a screen is about to close and lets the
            /// handler cancel the close.
            /// </summary>
            public Entry(Action<TScreen, List<IDataService>> initializeDataWorkspace, Func<TScreen, bool> saving, Action<TScreen> saved, Func<TScreen, bool> closing, Action<TScreen> created, Action<TScreen> activated, Func<TScreen, Exception, bool> saveError)
                : base(typeof(TDetails), null, DetailsBase.Whole)
            {
                this.InitializeDataWorkspace = initializeDataWorkspace;
                this.Saving = saving;
                this.Saved = saved;
                this.Created = created;
                this.Activated = activated;
                this.SaveError = saveError;
            }
        }
    }

    public abstract class ScreenDetails<TScreen, TDetails, TPropertySet, TCommandSet, TMethodSet> : ScreenDetails<TScreen, TDetails>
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

    public abstract class ScreenPropertySet<TScreen, TDetails> : DetailsSet<TScreen, TDetails>
    {
    }

    public abstract class ScreenCommandSet<TScreen, TDetails> : DetailsSet<TScreen, TDetails>
    {
    }

    public abstract class ScreenMethodSet<TScreen, TDetails> : DetailsSet<TScreen, TDetails>
    {
    }

    public class ScreenCollectionProperty<TScreen, TDetails, T> : DetailsItem, IScreenCollection
    {
        private VisualCollection<T> value;

        internal VisualCollection<T> Value
        {
            get { return this.value ?? (this.value = new VisualCollection<T>(this)); }
        }

        private TScreen Screen
        {
            get { return (TScreen)this.Details.Owner; }
        }

        /// <summary>
        /// Runs the CreateQuery entry with the screen properties that the definition binds to its
        /// parameters, keeping the new entities added through it, not saved yet, that the query's filters let through;
        /// the selected entity stays selected if it is still there.
        /// </summary>
        void IScreenCollection.Load()
        {
            var entry = (Entry)this.ItemEntry;
            var details = (ScreenDetails<TScreen, TDetails>)this.Details;
            object[] args = details.Arguments(this.Name).Select(((IScreenRuntime)details).Value).ToArray();
            try
            {
                var query = (IQuerySource<T>)entry.CreateQuery((TDetails)(object)details, args);
                List<T> loaded = query == null ? new List<T>() : query.Query.ToList();
                this.Value.Items = loaded.Concat(this.Value.Added.Where(e => query != null && Entities.IsNew(e) && query.Query.Accepts(e))).ToList();
            }
            catch
            {
                entry.OnLoaded(this.Screen, false);
                throw;
            }
            entry.OnCollectionChanged(this.Screen, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            entry.OnLoaded(this.Screen, true);
            if (!this.Value.Items.Contains(this.Value.SelectedItem))
            {
                this.Value.SelectedItem = default(T);
            }
        }

        void IScreenCollection.SelectionChanged()
        {
            ((Entry)this.ItemEntry).SelectionChanged(this.Screen);
            ((IScreenRuntime)this.Details).Reload(this);
        }

        public sealed class Data : ScreenCollectionProperty<TScreen, TDetails, T>
        {
        }

        public sealed class Entry : DetailsSetEntry<TScreen, TDetails, Data>
        {
            internal readonly Func<TDetails, object[], IDataServiceQueryable> CreateQuery;
            internal readonly Action<TScreen> SelectionChanged;
            internal readonly Action<TScreen, NotifyCollectionChangedEventArgs> OnCollectionChanged;
            internal readonly Action<TScreen, bool> OnLoaded;

            /// <summary>
            /// The validate callback is ignored in this stub, so a screen collection is never
            /// validated. LightSwitch runs a screen property's validation and reports the errors it
            /// finds.
            /// </summary>
            public Entry(string name, DetailsStub<TDetails, Data> stub, Action<TScreen, ScreenValidationResultsBuilder> validate, Func<TDetails, object[], IDataServiceQueryable> createQuery, Action<TScreen> selectionChanged, Action<TScreen, NotifyCollectionChangedEventArgs> onCollectionChanged, Action<TScreen, bool> onLoaded)
                : base(name, DetailsBase.Property, stub)
            {
                this.CreateQuery = createQuery;
                this.SelectionChanged = selectionChanged;
                this.OnCollectionChanged = onCollectionChanged;
                this.OnLoaded = onLoaded;
            }
        }
    }

    public class ScreenLocalProperty<TScreen, TDetails, T> : DetailsItem, ILocalProperty
    {
        private T value;

        /// <summary>A change of value runs OnValueChanged and reloads the screen's collections.</summary>
        internal T Value
        {
            get
            {
                return this.value;
            }
            set
            {
                if (!Equals(this.value, value))
                {
                    this.value = value;
                    ((Entry)this.ItemEntry).OnValueChanged((TScreen)this.Details.Owner);
                    ((IScreenRuntime)this.Details).Reload(this);
                }
            }
        }

        object ILocalProperty.Value
        {
            get { return this.value; }
        }

        public sealed class Data : ScreenLocalProperty<TScreen, TDetails, T>
        {
        }

        public sealed class Entry : DetailsSetEntry<TScreen, TDetails, Data>
        {
            internal readonly Action<TScreen> OnValueChanged;

            /// <summary>
            /// Both isParameter and validate are ignored in this stub. A parameter is set like any
            /// other local property, and no validation runs, unlike LightSwitch, which validates
            /// screen properties.
            /// </summary>
            public Entry(string name, bool isParameter, DetailsStub<TDetails, Data> stub, Action<TScreen, ScreenValidationResultsBuilder> validate, Action<TScreen> onValueChanged)
                : base(name, DetailsBase.Property, stub)
            {
                this.OnValueChanged = onValueChanged;
            }
        }
    }
}

namespace Microsoft.LightSwitch.ClientGenerated
{
    public interface IClientApplicationFactory
    {
        IClientApplication CreateApplication(IApplicationDefinition applicationDefinition);
    }
}

namespace Microsoft.LightSwitch.ClientGenerated.Implementation
{
    /// <summary>Makes the client application, hands it the client's data service factory and type mapping, and starts it.</summary>
    public abstract class ClientApplicationFactory : IClientApplicationFactory
    {
        [Import]
        private IDataServiceFactory dataServiceFactory = null;

        [Import]
        private ITypeMappingProvider typeMapping = null;

        protected abstract IClientApplication CreateApplication(IApplicationDefinition applicationDefinition);

        IClientApplication IClientApplicationFactory.CreateApplication(IApplicationDefinition applicationDefinition)
        {
            IClientApplication application = this.CreateApplication(applicationDefinition);
            ApplicationProvider.Main = application;
            Applications.Start(application, this.dataServiceFactory, this.typeMapping);
            return application;
        }
    }

    public abstract class DataServiceFactory : DataServiceFactoryBase
    {
    }

    /// <summary>The client's implementation of a data service: its entities, and the calls to the server's domain service.</summary>
    public abstract class DomainContext : IDataServiceImplementation
    {
        private readonly DomainClient domainClient;
        private EntityContainer entityContainer;

        protected DomainContext(IDataService dataService, DomainClient domainClient)
        {
            this.domainClient = domainClient;
        }

        protected EntityContainer EntityContainer
        {
            get { return this.entityContainer ?? (this.entityContainer = this.CreateEntityContainer()); }
        }

        protected static DomainClient CreateWcfDomainClient<TContract>(Uri serviceUri)
        {
            // Unlike WCF RIA Services, where the client sends each call over the network to the
            // service at serviceUri, this stub's client keeps the uri only to find the service
            // type by name and call it directly in the current process.
            return new DomainClient(typeof(TContract), serviceUri);
        }

        protected abstract EntityContainer CreateEntityContainer();

        protected abstract IEntityImplementation CreateEntityImplementation<T>();

        IEntityImplementation IDataServiceImplementation.CreateEntity<T>(string entitySetName)
        {
            IEntityImplementation entity = this.CreateEntityImplementation<T>();
            this.EntityContainer.GetEntitySet(entity.GetType()).Add((Entity)entity, EntityState.New);
            return entity;
        }

        void IDataServiceImplementation.DeleteEntity(IEntityImplementation entity)
        {
            ((Entity)entity).EntitySet.Remove((Entity)entity);
        }

        bool IDataServiceImplementation.IsNewlyAdded(IEntityImplementation entity)
        {
            return ((Entity)entity).EntityState == EntityState.New;
        }

        IEnumerable<IEntityImplementation> IDataServiceImplementation.ExecuteQuery(string queryName, object[] arguments, IEnumerable<string> includes)
        {
            List<Entity> included = new List<Entity>();
            List<Entity> roots = this.domainClient.Query(queryName, arguments, includes, included);
            included.ForEach(e => this.Load(e));
            return roots.Select(this.Load).Where(e => e.EntityState != EntityState.Deleted).Cast<IEntityImplementation>().ToList();
        }

        /// <summary>Keeps an entity that the server sent: the one already here with its identity (refreshed unless changed here), else the new one.</summary>
        private Entity Load(Entity loaded)
        {
            EntitySet entitySet = this.EntityContainer.GetEntitySet(loaded.GetType());
            Entity existing = entitySet.Entities.FirstOrDefault(e => e.GetIdentity() != null && Equals(e.GetIdentity(), loaded.GetIdentity()));
            if (existing == null)
            {
                entitySet.Add(loaded, EntityState.Unmodified);
                return loaded;
            }
            if (existing.EntityState == EntityState.Unmodified)
            {
                DomainClient.Copy(loaded, existing);
                entitySet.AcceptChanges(existing);
            }
            return existing;
        }

        /// <summary>Sends the added, changed (with their originals) and deleted entities; the server's values come back into them.</summary>
        void IDataServiceImplementation.SaveChanges()
        {
            var operations = new Dictionary<EntityState, DomainOperation> { { EntityState.New, DomainOperation.Insert }, { EntityState.Modified, DomainOperation.Update }, { EntityState.Deleted, DomainOperation.Delete } };
            List<ChangeSetEntry> changeSet = this.EntityContainer.Sets.Values.SelectMany(s => s.Entities).Where(e => operations.ContainsKey(e.EntityState))
                .Select(e => new ChangeSetEntry(e, e.Original, operations[e.EntityState])).ToList();
            this.domainClient.Submit(changeSet);
            foreach (Entity entity in changeSet.Select(c => c.Entity).Cast<Entity>())
            {
                entity.EntitySet.AcceptChanges(entity);
            }
        }

        int IDataServiceImplementation.GetEntitySetCanInformation(string entitySetName)
        {
            return (int)this.domainClient.Invoke("__GetEntitySetCanInformation", entitySetName);
        }

        bool IDataServiceImplementation.CanExecuteOperation(string operationName)
        {
            return (bool)this.domainClient.Invoke("__CanExecuteOperation", operationName);
        }
    }
}

namespace Microsoft.LightSwitch.Client.Internal
{
    /// <summary>
    /// Calls the domain service that the uri names, in this process: by the operation names of the
    /// contract, copying each entity across by its [DataMember] properties.
    /// </summary>
    public sealed class DomainClient
    {
        private readonly Type contract;
        private readonly Uri serviceUri;

        internal DomainClient(Type contract, Uri serviceUri)
        {
            this.contract = contract;
            this.serviceUri = serviceUri;
        }

        private object NewService()
        {
            // The service type is named by the uri's file name, with each '-' read as '.'. For
            // example, a uri ending in A-B.svc looks for a type A.B marked [EnableClientAccess] in
            // any loaded assembly.
            string name = Path.GetFileNameWithoutExtension(this.serviceUri.OriginalString).Replace('-', '.');
            Type service = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name)).FirstOrDefault(t => t != null && t.IsDefined(typeof(EnableClientAccessAttribute)));
            if (service == null)
            {
                throw new InvalidOperationException("No domain service answers at " + this.serviceUri);
            }
            return Activator.CreateInstance(service);
        }

        /// <summary>The query's entities, as the contract's types; those on the include paths that the server's metadata marks [Include] go to included.</summary>
        internal List<Entity> Query(string queryName, object[] arguments, IEnumerable<string> includes, List<Entity> included)
        {
            Type clientType = this.contract.GetMethod("End" + queryName).ReturnType.GetGenericArguments()[0];
            var results = (IEnumerable)ServerCalls.Call(this.NewService(), queryName, new object[] { string.Empty }.Concat(arguments).ToArray());
            var roots = new List<Entity>();
            foreach (object result in results)
            {
                roots.Add((Entity)Copy(result, Activator.CreateInstance(clientType)));
                var metadata = result.GetType().GetCustomAttribute<MetadataTypeAttribute>();
                foreach (string path in includes.Where(p => metadata != null && metadata.MetadataClassType.GetProperty(p)?.IsDefined(typeof(IncludeAttribute)) == true))
                {
                    object related = result.GetType().GetProperty(path).GetValue(result);
                    if (related != null)
                    {
                        included.Add((Entity)Copy(related, Activator.CreateInstance(clientType.GetProperty(path).PropertyType)));
                    }
                }
            }
            return roots;
        }

        internal object Invoke(string operationName, params object[] arguments)
        {
            return ServerCalls.Call(this.NewService(), operationName, arguments);
        }

        /// <summary>
        /// Sends the change set as the types that the service's Insert/Update/Delete methods take, each
        /// new reference between its entities included, and copies the saved values back.
        /// </summary>
        internal void Submit(List<ChangeSetEntry> changeSet)
        {
            var service = (IDomainServiceRuntime)this.NewService();
            var sent = new Dictionary<object, object>();
            var entries = new List<ChangeSetEntry>();
            foreach (ChangeSetEntry entry in changeSet)
            {
                Type serverType = service.GetType().GetMethod(entry.Operation + entry.Entity.GetType().Name).GetParameters()[0].ParameterType;
                sent[entry.Entity] = Copy(entry.Entity, service.Create(serverType));
                object original = entry.OriginalEntity == null ? null : Copy(entry.OriginalEntity, service.Create(serverType));
                entries.Add(new ChangeSetEntry(sent[entry.Entity], original, entry.Operation));
            }
            foreach (ChangeSetEntry entry in changeSet)
            {
                foreach (PropertyInfo reference in entry.Entity.GetType().GetProperties().Where(p => p.GetCustomAttributes<AssociationAttribute>().Any(a => a.IsForeignKey)))
                {
                    object principal = reference.GetValue(entry.Entity);
                    if (principal != null && sent.ContainsKey(principal))
                    {
                        Set(sent[entry.Entity].GetType().GetProperty(reference.Name), sent[entry.Entity], sent[principal]);
                    }
                }
            }
            service.Submit(new ChangeSet(entries));
            foreach (ChangeSetEntry entry in changeSet.Where(e => e.Operation != DomainOperation.Delete))
            {
                Copy(sent[entry.Entity], entry.Entity);
            }
        }

        /// <summary>Sets the target's [DataMember] values (not its associations) from the source's properties of the same names.</summary>
        internal static object Copy(object source, object target)
        {
            foreach (PropertyInfo property in target.GetType().GetProperties().Where(p => p.IsDefined(typeof(DataMemberAttribute)) && p.CanWrite && (p.PropertyType.IsValueType || p.PropertyType == typeof(string))))
            {
                Set(property, target, source.GetType().GetProperty(property.Name).GetValue(source));
            }
            return target;
        }

        private static void Set(PropertyInfo property, object target, object value)
        {
            try
            {
                property.SetValue(target, value);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }
    }
}
