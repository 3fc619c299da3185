// Stand-in for the host runtime: the details framework. Each generated details class declares
// static entries (a name and the delegates of its hooks) and one private field per entry, which the
// runtime reaches through the entry's stub; that field holds the entry's item for one instance.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Microsoft.LightSwitch.Details.Framework;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.Framework.Internal;
using Microsoft.LightSwitch.Runtime;

namespace Microsoft.LightSwitch.Details
{
    public interface IApplicationMethod
    {
    }

    public interface ILoadableProperty
    {
        IDataServiceQueryable Loader { get; }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Base
{
    public delegate void DetailsCallback<TDetails, TData>(TDetails d, ref TData data, object state);

    public delegate void DetailsStub<TDetails, TData>(DetailsCallback<TDetails, TData> c, TDetails d, object state);

    /// <summary>An entry: a member of a details class (or the class as a whole), shared by all its instances.</summary>
    public abstract class DetailsEntry
    {
        internal readonly string Name;
        internal readonly int Kind;

        internal DetailsEntry(Type owner, string name, int kind)
        {
            this.Name = name;
            this.Kind = kind;
            Registry.Add(owner, this);
        }

        internal virtual DetailsItem Item(DetailsBase details)
        {
            return null;
        }
    }

    public abstract class DetailsSetEntry<TOwner, TDetails> : DetailsEntry
    {
        internal DetailsSetEntry(string name, int kind)
            : base(typeof(TDetails), name, kind)
        {
        }
    }

    /// <summary>An entry whose item is created, on first use, in the details field that its stub hands over.</summary>
    public abstract class DetailsSetEntry<TOwner, TDetails, TData> : DetailsSetEntry<TOwner, TDetails> where TData : DetailsItem, new()
    {
        private readonly DetailsStub<TDetails, TData> stub;

        internal DetailsSetEntry(string name, int kind, DetailsStub<TDetails, TData> stub)
            : base(name, kind)
        {
            this.stub = stub;
        }

        internal override DetailsItem Item(DetailsBase details)
        {
            TData item = null;
            this.stub((TDetails d, ref TData data, object state) =>
            {
                if (data == null)
                {
                    data = new TData { ItemEntry = this, Details = details };
                }
                item = data;
            }, (TDetails)(object)details, null);
            return item;
        }
    }

    public abstract class DetailsItem
    {
        internal DetailsEntry ItemEntry;
        internal DetailsBase Details;

        public string Name
        {
            get { return this.ItemEntry.Name; }
        }
    }

    public abstract class DetailsBase
    {
        internal const int Whole = 0, Property = 1, Command = 2, Method = 3;
        private readonly Dictionary<int, DetailsSet> sets = new Dictionary<int, DetailsSet>();
        internal object Owner;

        internal IEnumerable<DetailsEntry> Entries
        {
            get { return Registry.Of(this.GetType()); }
        }

        internal IEnumerable<DetailsItem> Items(int kind)
        {
            return this.Entries.Where(e => e.Kind == kind).Select(e => e.Item(this)).ToList();
        }

        /// <summary>The properties, commands or methods of this instance.</summary>
        internal TSet Set<TSet>(int kind) where TSet : DetailsSet, new()
        {
            DetailsSet set;
            if (!this.sets.TryGetValue(kind, out set))
            {
                this.sets[kind] = set = new TSet { Details = this };
            }
            return (TSet)set;
        }

        internal static DetailsBase Of(object owner)
        {
            return ((IHasDetails)owner).RuntimeDetails;
        }
    }

    /// <summary>The properties, commands or methods of one details instance.</summary>
    public abstract class DetailsSet
    {
        internal DetailsBase Details;
    }

    public abstract class DetailsSet<TOwner, TDetails> : DetailsSet
    {
        protected DetailsItem GetItem(DetailsSetEntry<TOwner, TDetails> entry)
        {
            return entry.Item(this.Details);
        }
    }

    public abstract class ApplicationDetails<TApplication, TDetails> : DetailsBase
    {
        public static void Initialize(TApplication application)
        {
            var details = (DetailsBase)Activator.CreateInstance(typeof(TDetails));
            details.Owner = application;
            ((IHasDetails)application).RuntimeDetails = details;
        }

        public abstract class Entry : DetailsEntry, IApplicationEntry
        {
            private readonly Action<TApplication> initialized;

            internal Entry(Action<TApplication> initialized)
                : base(typeof(TDetails), null, DetailsBase.Whole)
            {
                this.initialized = initialized;
            }

            /// <summary>Runs the Initialized entry (and, on the client, LoggedIn).</summary>
            internal virtual void Start(object application)
            {
                this.initialized((TApplication)application);
            }

            void IApplicationEntry.Start(object application)
            {
                this.Start(application);
            }
        }
    }

    public class ApplicationCommand<TApplication, TDetails> : DetailsItem, IExecutable
    {
        public void Execute()
        {
            ((Entry)this.ItemEntry).CreateExecutableObject((TDetails)(object)this.Details).Execute();
        }

        public sealed class Data : ApplicationCommand<TApplication, TDetails>
        {
        }

        public sealed class Entry : DetailsSetEntry<TApplication, TDetails, Data>
        {
            internal readonly Func<TDetails, IExecutable> CreateExecutableObject;

            public Entry(string name, DetailsStub<TDetails, Data> stub, Func<TDetails, IExecutable> createExecutableObject)
                : base(name, DetailsBase.Command, stub)
            {
                this.CreateExecutableObject = createExecutableObject;
            }
        }
    }

    public abstract class DataWorkspaceDetails<TDataWorkspace, TDetails> : DetailsBase
    {
        /// <summary>The application that was current when the data workspace was made.</summary>
        internal IRuntimeApplication Application;

        public static TDataService GetValue<TDataService>(TDataWorkspace dataWorkspace, DataWorkspaceDataServiceProperty<TDataWorkspace, TDetails, TDataService>.Entry entry)
        {
            return ((DataWorkspaceDataServiceProperty<TDataWorkspace, TDetails, TDataService>)entry.Item(Of(dataWorkspace))).Value;
        }
    }

    public abstract class DataWorkspaceDetails<TDataWorkspace, TDetails, TPropertySet> : DataWorkspaceDetails<TDataWorkspace, TDetails> where TPropertySet : DetailsSet, new()
    {
        public TPropertySet Properties
        {
            get { return this.Set<TPropertySet>(Property); }
        }
    }

    public abstract class DataWorkspacePropertySet<TDataWorkspace, TDetails> : DetailsSet<TDataWorkspace, TDetails>
    {
    }

    public abstract class DataServiceDetails<TDataService, TDetails> : DetailsBase, IDataServiceDetails, IDataServiceRuntime
    {
        public IDataWorkspace DataWorkspace { get; private set; }

        IDataWorkspace IDataServiceRuntime.DataWorkspace
        {
            set { this.DataWorkspace = value; }
        }

        IRuntimeApplication IDataServiceRuntime.Application { get; set; }

        IDataServiceImplementation IDataServiceRuntime.Implementation { get; set; }

        public static EntitySet<TEntity> GetValue<TEntity>(TDataService dataService, DataServiceEntitySetProperty<TDataService, TDetails, TEntity>.Entry entry)
        {
            return ((DataServiceEntitySetProperty<TDataService, TDetails, TEntity>)entry.Item(Of(dataService))).Value;
        }

        IEntitySet IDataServiceRuntime.EntitySet(Type entityType)
        {
            return this.Items(Property).OfType<IEntitySetProperty>().Select(p => p.EntitySet).SingleOrDefault(s => s.ElementType == entityType);
        }
    }

    public abstract class DataServiceDetails<TDataService, TDetails, TPropertySet, TMethodSet> : DataServiceDetails<TDataService, TDetails>
        where TPropertySet : DetailsSet, new() where TMethodSet : DetailsSet, new()
    {
        public TPropertySet Properties
        {
            get { return this.Set<TPropertySet>(Property); }
        }

        public TMethodSet Methods
        {
            get { return this.Set<TMethodSet>(Method); }
        }
    }

    public abstract class DataServicePropertySet<TDataService, TDetails> : DetailsSet<TDataService, TDetails>
    {
    }

    public abstract class DataServiceMethodSet<TDataService, TDetails> : DetailsSet<TDataService, TDetails>
    {
    }

    /// <summary>One call of a data service's query that gives one entity, or zero or one as the definition says.</summary>
    public sealed class MethodInvocation<TDataService, TDetails, TResult> : IExecutable
    {
        private readonly DetailsItem method;
        private readonly object[] arguments;

        internal MethodInvocation(DetailsItem method, object[] arguments)
        {
            this.method = method;
            this.arguments = arguments;
        }

        public TResult Execute()
        {
            var dataService = (IDataServiceRuntime)this.method.Details;
            var entitySet = (EntitySet<TResult>)dataService.EntitySet(typeof(TResult));
            List<TResult> results = new DataServiceQuery<TResult>(entitySet, this.method.Name, this.arguments).ToList();
            return dataService.Application.Definition.IsSingle(this.method.Name) ? results.Single() : results.SingleOrDefault();
        }

        void IExecutable.Execute()
        {
            this.Execute();
        }
    }

    public abstract class BusinessDetails<TEntity, TDetails> : DetailsBase
    {
        public static DateTime TruncateDate(DateTime value)
        {
            return value.Date;
        }
    }

    /// <summary>The details of a business entity: it holds the implementation entity, where the values live, and is its host.</summary>
    public abstract class EntityDetails<TEntity, TDetails> : BusinessDetails<TEntity, TDetails>, IEntityImplementationHost, IEntityHost
    {
        internal IEntityImplementation Implementation { get; private set; }

        IEntityImplementation IEntityHost.Implementation
        {
            get { return this.Implementation; }
        }

        public EntitySet<TEntity> EntitySet
        {
            get { return ((EntityObject<TEntity, TDetails>)this.Owner).EntitySet; }
        }

        internal IDataServiceRuntime DataService
        {
            get { return (IDataServiceRuntime)this.EntitySet.Details.DataService.Details; }
        }

        object IEntityHost.Entity
        {
            get { return this.Owner; }
        }

        IDataServiceRuntime IEntityHost.DataService
        {
            get { return this.DataService; }
        }

        bool IEntityImplementationHost.IsNewlyAdded
        {
            get { return this.DataService.Implementation.IsNewlyAdded(this.Implementation); }
        }

        /// <summary>
        /// Joins a new entity to its details and its implementation entity: the one being wrapped, or
        /// else a new one that the data service's implementation creates and adds.
        /// </summary>
        public static void Initialize(TEntity entity)
        {
            var details = (EntityDetails<TEntity, TDetails>)Activator.CreateInstance(typeof(TDetails));
            details.Owner = entity;
            ((IHasDetails)entity).RuntimeDetails = details;
            IEntityImplementation implementation = Entities.Wrapping;
            Entities.Wrapping = null;
            details.Implementation = implementation ?? details.DataService.Implementation.CreateEntity<TEntity>(details.EntitySet.Details.Name);
            details.Implementation.Initialize(details);
        }

        public static T GetValue<T>(TEntity entity, EntityStorageProperty<TEntity, TDetails, T>.Entry entry)
        {
            return Item(entity, entry).Value;
        }

        public static void SetValue<T>(TEntity entity, EntityStorageProperty<TEntity, TDetails, T>.Entry entry, T value)
        {
            Item(entity, entry).Value = value;
        }

        public static T GetValue<T>(TEntity entity, EntityReferenceProperty<TEntity, TDetails, T>.Entry entry)
        {
            return Item(entity, entry).Value;
        }

        public static void SetValue<T>(TEntity entity, EntityReferenceProperty<TEntity, TDetails, T>.Entry entry, T value)
        {
            Item(entity, entry).Value = value;
        }

        public static EntityCollection<T> GetValue<T>(TEntity entity, EntityCollectionProperty<TEntity, TDetails, T>.Entry entry)
        {
            return Item(entity, entry).Value;
        }

        public static IDataServiceQueryable<T> GetQuery<T>(TEntity entity, EntityCollectionProperty<TEntity, TDetails, T>.Entry entry)
        {
            return (IDataServiceQueryable<T>)Item(entity, entry).Loader;
        }

        private static TItem Item<TItem>(TEntity entity, DetailsSetEntry<TEntity, TDetails, TItem> entry) where TItem : DetailsItem, new()
        {
            return (TItem)entry.Item(Of(entity));
        }

        /// <summary>The business entities of the implementation entity's collection.</summary>
        public IEnumerable<TRef> GetReferencedEntities<TRef, TRefDetails>(EntityCollectionProperty<TEntity, TDetails, TRef>.Entry entry, ref EntityCollectionProperty<TEntity, TDetails, TRef>.Data data)
        {
            IEntitySet entitySet = this.DataService.EntitySet(typeof(TRef));
            return entry.GetEntityCollection((TDetails)(object)this).Cast<IEntityImplementation>().Select(i => (TRef)entitySet.Wrap(i)).ToList();
        }

        void IEntityImplementationHost.RaisePropertyChanged(string propertyName)
        {
            foreach (IEntityPropertyEntry entry in this.Entries.Where(e => e.Name == propertyName).OfType<IEntityPropertyEntry>())
            {
                entry.Changed(this);
            }
        }

        public sealed class Entry : DetailsEntry, IEntityEntry
        {
            private readonly Func<EntitySet<TEntity>, TEntity> createNew;
            private readonly Action<TEntity> created;

            /// <summary>
            /// The allowSaveWithErrors argument is accepted but never stored or called, so this
            /// stub never consults it when deciding whether an entity may be saved with validation
            /// errors. In LightSwitch, that hook answers whether a save may proceed despite such
            /// errors.
            /// </summary>
            public Entry(Func<EntitySet<TEntity>, TEntity> createNew, Action<TEntity> created, Func<TEntity, bool> allowSaveWithErrors)
                : base(typeof(TDetails), null, DetailsBase.Whole)
            {
                this.createNew = createNew;
                this.created = created;
            }

            object IEntityEntry.CreateNew(object entitySet)
            {
                return this.createNew((EntitySet<TEntity>)entitySet);
            }

            void IEntityEntry.Created(object entity)
            {
                this.created((TEntity)entity);
            }
        }
    }

    public abstract class EntityDetails<TEntity, TDetails, TImplementation, TPropertySet, TCommandSet, TMethodSet> : EntityDetails<TEntity, TDetails>
        where TPropertySet : DetailsSet, new() where TCommandSet : DetailsSet, new() where TMethodSet : DetailsSet, new()
    {
        public TImplementation ImplementationEntity
        {
            get { return (TImplementation)this.Implementation; }
        }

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

        /// <summary>The business entity of a reference; the first time it is empty, its entity set is loaded and it is read again.</summary>
        public TRef GetImplementationValue<TRef, TRefDetails>(EntityReferenceProperty<TEntity, TDetails, TRef>.Entry entry, ref EntityReferenceProperty<TEntity, TDetails, TRef>.Data data, Func<TImplementation, IEntityImplementation> getter)
        {
            IEntitySet entitySet = this.DataService.EntitySet(typeof(TRef));
            IEntityImplementation implementation = getter(this.ImplementationEntity);
            if (implementation == null && !data.Loaded)
            {
                data.Loaded = true;
                entitySet.Cast<object>().ToList();
                implementation = getter(this.ImplementationEntity);
            }
            return implementation == null ? default(TRef) : (TRef)entitySet.Wrap(implementation);
        }

        public void SetImplementationValue<TRef, TRefDetails>(EntityReferenceProperty<TEntity, TDetails, TRef>.Entry entry, ref EntityReferenceProperty<TEntity, TDetails, TRef>.Data data, Action<TImplementation, IEntityImplementation> setter, TRef value)
        {
            setter(this.ImplementationEntity, value == null ? null : Entities.ImplementationOf(value));
        }

        /// <summary>After the reference changed, an empty reference may load its entity set again.</summary>
        public void RefreshNavigationProperty<TRef>(EntityReferenceProperty<TEntity, TDetails, TRef>.Entry entry, ref EntityReferenceProperty<TEntity, TDetails, TRef>.Data data, Func<TImplementation, IEntityImplementation> getter)
        {
            if (data != null)
            {
                data.Loaded = false;
            }
        }
    }

    public abstract class EntityPropertySet<TEntity, TDetails> : DetailsSet<TEntity, TDetails>
    {
    }
}

namespace Microsoft.LightSwitch.Details.Framework
{
    using Microsoft.LightSwitch.Details.Framework.Base;

    public sealed class EntityCommandSet<TEntity, TDetails> : DetailsSet<TEntity, TDetails>
    {
    }

    public sealed class EntityMethodSet<TEntity, TDetails> : DetailsSet<TEntity, TDetails>
    {
    }

    public sealed class EntitySetDetails<TEntity> : DetailsBase
    {
        public IDataService DataService { get; internal set; }

        internal string Name;
    }

    public class ApplicationMethod<TApplication, TDetails> : DetailsItem, IApplicationMethod, IExecutable
    {
        public IExecutable CreateInvocation(params object[] args)
        {
            return new Invocation(this, args);
        }

        /// <summary>Runs the method when its CanInvoke entry gives no reason against it.</summary>
        internal void Invoke(object[] args)
        {
            var entry = (Entry)this.ItemEntry;
            var arguments = new ReadOnlyCollection<object>(args);
            Exception refused = entry.CanInvoke((TDetails)(object)this.Details, arguments, new InvalidOperationException("The method " + this.Name + " cannot be invoked."));
            if (refused != null)
            {
                throw refused;
            }
            entry.InvokeMethod((TDetails)(object)this.Details, arguments);
        }

        void IExecutable.Execute()
        {
            this.Invoke(new object[0]);
        }

        public sealed class Data : ApplicationMethod<TApplication, TDetails>
        {
        }

        public sealed class Entry : DetailsSetEntry<TApplication, TDetails, Data>
        {
            internal readonly Func<TDetails, ReadOnlyCollection<object>, Exception, Exception> CanInvoke;
            internal readonly Action<TDetails, ReadOnlyCollection<object>> InvokeMethod;

            public Entry(string name, DetailsStub<TDetails, Data> stub, Func<TDetails, ReadOnlyCollection<object>, Exception, Exception> canInvoke, Action<TDetails, ReadOnlyCollection<object>> invokeMethod)
                : base(name, DetailsBase.Method, stub)
            {
                this.CanInvoke = canInvoke;
                this.InvokeMethod = invokeMethod;
            }
        }

        private sealed class Invocation : IExecutable
        {
            private readonly ApplicationMethod<TApplication, TDetails> method;
            private readonly object[] args;

            internal Invocation(ApplicationMethod<TApplication, TDetails> method, object[] args)
            {
                this.method = method;
                this.args = args;
            }

            public void Execute()
            {
                this.method.Invoke(this.args);
            }
        }
    }

    public class DataWorkspaceDataServiceProperty<TDataWorkspace, TDetails, TDataService> : DetailsItem, IDataServiceProperty
    {
        private TDataService value;

        /// <summary>The data service, made on first use by the current application's data service factory.</summary>
        internal TDataService Value
        {
            get
            {
                if (this.value == null)
                {
                    IRuntimeApplication application = ((DataWorkspaceDetails<TDataWorkspace, TDetails>)this.Details).Application;
                    var dataService = application.DataServiceFactory.CreateDataService(typeof(TDataService));
                    var details = (IDataServiceRuntime)dataService.Details;
                    details.DataWorkspace = (IDataWorkspace)this.Details.Owner;
                    details.Application = application;
                    details.Implementation = application.DataServiceFactory.CreateDataServiceImplementation((TDataService)dataService);
                    this.value = (TDataService)dataService;
                }
                return this.value;
            }
        }

        IDataService IDataServiceProperty.DataService
        {
            get { return (IDataService)this.Value; }
        }

        public sealed class Data : DataWorkspaceDataServiceProperty<TDataWorkspace, TDetails, TDataService>
        {
        }

        public sealed class Entry : DetailsSetEntry<TDataWorkspace, TDetails, Data>
        {
            public Entry(string name, DetailsStub<TDetails, Data> stub)
                : base(name, DetailsBase.Property, stub)
            {
            }
        }
    }

    public class DataServiceEntitySetProperty<TDataService, TDetails, TEntity> : DetailsItem, IEntitySetProperty
    {
        private EntitySet<TEntity> value;

        internal EntitySet<TEntity> Value
        {
            get { return this.value ?? (this.value = new EntitySet<TEntity>((IDataService)this.Details.Owner, this.Name)); }
        }

        IEntitySet IEntitySetProperty.EntitySet
        {
            get { return this.Value; }
        }

        public sealed class Data : DataServiceEntitySetProperty<TDataService, TDetails, TEntity>
        {
        }

        public sealed class Entry : DetailsSetEntry<TDataService, TDetails, Data>
        {
            public Entry(string name, DetailsStub<TDetails, Data> stub)
                : base(name, DetailsBase.Property, stub)
            {
            }
        }
    }

    public class CreateScalarQueryMethod<TDataService, TDetails, TEntity> : DetailsItem
    {
        public IExecutable CreateInvocation(params object[] args)
        {
            return new MethodInvocation<TDataService, TDetails, TEntity>(this, args);
        }

        public sealed class Data : CreateScalarQueryMethod<TDataService, TDetails, TEntity>
        {
        }

        public sealed class Entry : DetailsSetEntry<TDataService, TDetails, Data>
        {
            public Entry(string name, DetailsStub<TDetails, Data> stub)
                : base(name, DetailsBase.Method, stub)
            {
            }
        }
    }

    /// <summary>A property whose value lives in the implementation entity, read and written through its entry.</summary>
    public abstract class EntityValueProperty<TEntity, TDetails, TValue> : DetailsItem
    {
        internal TValue Value
        {
            get
            {
                return ((IEntityValueEntry<TEntity, TDetails, TValue>)this.ItemEntry).Get((TDetails)(object)this.Details);
            }
            set
            {
                var entry = (IEntityValueEntry<TEntity, TDetails, TValue>)this.ItemEntry;
                Entities.CheckWritable(entry.IsReadOnly((TEntity)this.Details.Owner), this.Name);
                entry.Set((TDetails)(object)this.Details, value);
            }
        }
    }

    internal interface IEntityValueEntry<TEntity, TDetails, TValue>
    {
        bool IsReadOnly(TEntity entity);

        TValue Get(TDetails details);

        void Set(TDetails details, TValue value);
    }

    public abstract class EntityValueEntry<TEntity, TDetails, TValue, TData> : DetailsSetEntry<TEntity, TDetails, TData>, IEntityPropertyEntry, IEntityValueEntry<TEntity, TDetails, TValue>
        where TData : DetailsItem, new()
    {
        private readonly Func<TEntity, bool> computeIsReadOnly;
        private readonly Action<TEntity, EntityValidationResultsBuilder> validate;
        private readonly Func<TDetails, TValue> getImplementationValue;
        private readonly Action<TDetails, TValue> setImplementationValue;
        private readonly Action<TEntity> onValueChanged;

        internal EntityValueEntry(string name, DetailsStub<TDetails, TData> stub, Func<TEntity, bool> computeIsReadOnly, Action<TEntity, EntityValidationResultsBuilder> validate, Func<TDetails, TValue> getImplementationValue, Action<TDetails, TValue> setImplementationValue, Action<TEntity> onValueChanged)
            : base(name, DetailsBase.Property, stub)
        {
            this.computeIsReadOnly = computeIsReadOnly;
            this.validate = validate;
            this.getImplementationValue = getImplementationValue;
            this.setImplementationValue = setImplementationValue;
            this.onValueChanged = onValueChanged;
        }

        bool IEntityValueEntry<TEntity, TDetails, TValue>.IsReadOnly(TEntity entity)
        {
            return this.computeIsReadOnly(entity);
        }

        TValue IEntityValueEntry<TEntity, TDetails, TValue>.Get(TDetails details)
        {
            return this.getImplementationValue(details);
        }

        void IEntityValueEntry<TEntity, TDetails, TValue>.Set(TDetails details, TValue value)
        {
            this.setImplementationValue(details, value);
        }

        void IEntityPropertyEntry.Validate(object entity, EntityValidationResultsBuilder results)
        {
            this.validate((TEntity)entity, results);
        }

        void IEntityPropertyEntry.Changed(DetailsBase details)
        {
            this.Changed(details);
        }

        internal virtual void Changed(DetailsBase details)
        {
            this.onValueChanged((TEntity)details.Owner);
        }
    }

    public class EntityStorageProperty<TEntity, TDetails, TValue> : EntityValueProperty<TEntity, TDetails, TValue>
    {
        public sealed class Data : EntityStorageProperty<TEntity, TDetails, TValue>
        {
        }

        public sealed class Entry : EntityValueEntry<TEntity, TDetails, TValue, Data>
        {
            public Entry(string name, DetailsStub<TDetails, Data> stub, Func<TEntity, bool> computeIsReadOnly, Action<TEntity, EntityValidationResultsBuilder> validate, Func<TDetails, TValue> getImplementationValue, Action<TDetails, TValue> setImplementationValue, Action<TEntity> onValueChanged)
                : base(name, stub, computeIsReadOnly, validate, getImplementationValue, setImplementationValue, onValueChanged)
            {
            }
        }
    }

    public class EntityReferenceProperty<TEntity, TDetails, TValue> : EntityValueProperty<TEntity, TDetails, TValue>
    {
        /// <summary>Whether the entity set was loaded to find the reference since it last changed.</summary>
        internal bool Loaded;

        public sealed class Data : EntityReferenceProperty<TEntity, TDetails, TValue>
        {
        }

        public sealed class Entry : EntityValueEntry<TEntity, TDetails, TValue, Data>
        {
            private readonly Action<TDetails> refresh;

            public Entry(string name, DetailsStub<TDetails, Data> stub, Func<TEntity, bool> computeIsReadOnly, Action<TEntity, EntityValidationResultsBuilder> validate, Func<TDetails, TValue> getImplementationValue, Action<TDetails, TValue> setImplementationValue, Action<TDetails> refresh, Action<TEntity> onValueChanged)
                : base(name, stub, computeIsReadOnly, validate, getImplementationValue, setImplementationValue, onValueChanged)
            {
                this.refresh = refresh;
            }

            internal override void Changed(DetailsBase details)
            {
                this.refresh((TDetails)(object)details);
                base.Changed(details);
            }
        }
    }

    public class EntityCollectionProperty<TEntity, TDetails, TValue> : DetailsItem, ILoadableProperty
    {
        private EntityCollection<TValue> value;

        /// <summary>Whether the collection's entities were loaded.</summary>
        internal bool Loaded;

        internal EntityCollection<TValue> Value
        {
            get { return this.value ?? (this.value = new EntityCollection<TValue>(() => this.ReferencedEntities)); }
        }

        internal IEnumerable<TValue> ReferencedEntities
        {
            get
            {
                if (!this.Loaded)
                {
                    this.Loaded = true;
                    this.Loader.Cast<object>().ToList();
                }
                return ((Entry)this.ItemEntry).GetReferencedEntities((TDetails)(object)this.Details);
            }
        }

        /// <summary>The query of the related entity set, kept to the entities of this entity's collection.</summary>
        public IDataServiceQueryable Loader
        {
            get
            {
                var owner = (IEntityHost)this.Details;
                var entitySet = (EntitySet<TValue>)owner.DataService.EntitySet(typeof(TValue));
                IEnumerable collection = ((Entry)this.ItemEntry).GetEntityCollection((TDetails)(object)this.Details);
                return entitySet.Query.With(e => collection.Cast<object>().Contains(Entities.ImplementationOf(e)), null);
            }
        }

        public sealed class Data : EntityCollectionProperty<TEntity, TDetails, TValue>
        {
        }

        public sealed class Entry : DetailsSetEntry<TEntity, TDetails, Data>
        {
            internal readonly Func<TDetails, IEnumerable<TValue>> GetReferencedEntities;
            internal readonly Func<TDetails, IEnumerable> GetEntityCollection;

            public Entry(string name, DetailsStub<TDetails, Data> stub, Func<TDetails, IEnumerable<TValue>> getReferencedEntities, Func<TDetails, IEnumerable> getEntityCollection)
                : base(name, DetailsBase.Property, stub)
            {
                this.GetReferencedEntities = getReferencedEntities;
                this.GetEntityCollection = getEntityCollection;
            }
        }
    }
}
