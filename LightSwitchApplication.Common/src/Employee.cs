namespace LightSwitchApplication
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class Employee : Microsoft.LightSwitch.Framework.Base.EntityObject<Employee, Employee.DetailsClass>
    {
        ///<summary>
        ///Creates a new Employee
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public Employee() : 
                this(null)
        {
        }
        
        /// <summary>
        /// Creates a new Employee
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public Employee(Microsoft.LightSwitch.Framework.EntitySet<Employee> entitySet) : 
                base(entitySet)
        {
            global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Employee, Employee.DetailsClass>.Initialize(this);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private global::Microsoft.LightSwitch.IApplication<DataWorkspace> Application
        {
            get
            {
                return global::LightSwitchApplication.Application.Current;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DataWorkspace DataWorkspace
        {
            get
            {
                return ((DataWorkspace)(((global::Microsoft.LightSwitch.Framework.Base.ObjectWithDetails<global::Microsoft.LightSwitch.Framework.EntitySet<LightSwitchApplication.Employee>, global::Microsoft.LightSwitch.Details.Framework.EntitySetDetails<LightSwitchApplication.Employee>>)(((global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass>)(this.Details)).EntitySet)).Details.DataService.Details.DataWorkspace));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public int Id
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass>.GetValue<int>(this, LightSwitchApplication.Employee.DetailsClass.PropertySetProperties.Id);
            }
            set
            {
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass>.SetValue<int>(this, LightSwitchApplication.Employee.DetailsClass.PropertySetProperties.Id, value);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string LastName
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass>.GetValue<string>(this, LightSwitchApplication.Employee.DetailsClass.PropertySetProperties.LastName);
            }
            set
            {
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass>.SetValue<string>(this, LightSwitchApplication.Employee.DetailsClass.PropertySetProperties.LastName, value);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public string FirstName
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass>.GetValue<string>(this, LightSwitchApplication.Employee.DetailsClass.PropertySetProperties.FirstName);
            }
            set
            {
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass>.SetValue<string>(this, LightSwitchApplication.Employee.DetailsClass.PropertySetProperties.FirstName, value);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public string Email
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass>.GetValue<string>(this, LightSwitchApplication.Employee.DetailsClass.PropertySetProperties.Email);
            }
            set
            {
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass>.SetValue<string>(this, LightSwitchApplication.Employee.DetailsClass.PropertySetProperties.Email, value);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public Microsoft.LightSwitch.Framework.EntityCollection<LightSwitchApplication.Order> OrderCollection
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass>.GetValue<LightSwitchApplication.Order>(this, LightSwitchApplication.Employee.DetailsClass.PropertySetProperties.OrderCollection);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public Microsoft.LightSwitch.IDataServiceQueryable<Order> OrderCollectionQuery
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass>.GetQuery<Order>(this, LightSwitchApplication.Employee.DetailsClass.PropertySetProperties.OrderCollection);
            }
        }
        
        /// <summary>
        /// Contains members that are common to all instances of the Employee entity type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Employee, DetailsClass, DetailsClass.IImplementation, DetailsClass.PropertySet, Microsoft.LightSwitch.Details.Framework.EntityCommandSet<LightSwitchApplication.Employee, DetailsClass>, Microsoft.LightSwitch.Details.Framework.EntityMethodSet<LightSwitchApplication.Employee, DetailsClass>>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Employee, Employee.DetailsClass>.Entry __EmployeeEntry = new Entry(__Employee_CreateNew, __Employee_Created, __Employee_AllowSaveWithErrors);
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass, int>.Data _Id;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass, string>.Data _LastName;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass, string>.Data _FirstName;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass, string>.Data _Email;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass, LightSwitchApplication.Order>.Data _OrderCollection;
            
            static DetailsClass()
            {
                Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Employee, DetailsClass, int>.Entry entry = LightSwitchApplication.Employee.DetailsClass.PropertySetProperties.Id;
            }
            
            private static LightSwitchApplication.Employee __Employee_CreateNew(global::Microsoft.LightSwitch.Framework.EntitySet<LightSwitchApplication.Employee> es)
            {
                return new LightSwitchApplication.Employee(es);
            }
            
            private static void __Employee_Created(LightSwitchApplication.Employee e)
            {
            }
            
            private static bool __Employee_AllowSaveWithErrors(LightSwitchApplication.Employee e)
            {
                return false;
            }
            
            public DetailsClass()
            {
            }
            
            public new Microsoft.LightSwitch.Details.Framework.EntityCommandSet<Employee, DetailsClass> Commands
            {
                get
                {
                    return base.Commands;
                }
            }
            
            public new Microsoft.LightSwitch.Details.Framework.EntityMethodSet<Employee, DetailsClass> Methods
            {
                get
                {
                    return base.Methods;
                }
            }
            
            public new DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Base.EntityPropertySet<LightSwitchApplication.Employee, DetailsClass>
            {
                public PropertySet()
                {
                }
                
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass, int> Id
                {
                    get
                    {
                        return (this.GetItem(LightSwitchApplication.Employee.DetailsClass.PropertySetProperties.Id) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass, int>);
                    }
                }
                
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass, string> LastName
                {
                    get
                    {
                        return (this.GetItem(LightSwitchApplication.Employee.DetailsClass.PropertySetProperties.LastName) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass, string>);
                    }
                }
                
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass, string> FirstName
                {
                    get
                    {
                        return (this.GetItem(LightSwitchApplication.Employee.DetailsClass.PropertySetProperties.FirstName) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass, string>);
                    }
                }
                
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass, string> Email
                {
                    get
                    {
                        return (this.GetItem(LightSwitchApplication.Employee.DetailsClass.PropertySetProperties.Email) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass, string>);
                    }
                }
                
                public Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass, LightSwitchApplication.Order> OrderCollection
                {
                    get
                    {
                        return (this.GetItem(LightSwitchApplication.Employee.DetailsClass.PropertySetProperties.OrderCollection) as global::Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass, LightSwitchApplication.Order>);
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            internal class PropertySetProperties
            {
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass, int>.Entry Id;
                
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass, string>.Entry LastName;
                
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass, string>.Entry FirstName;
                
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass, string>.Entry Email;
                
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass, LightSwitchApplication.Order>.Entry OrderCollection;
                
                private static void _Id_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.Employee.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass, int>.Data> c, Employee.DetailsClass d, object sf)
                {
                    c(d, ref d._Id, sf);
                }
                
                private static bool _Id_ComputeIsReadOnly(Employee e)
                {
                    return false;
                }
                
                private static void _Id_Validate(Employee e, Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }
                
                private static int _Id_GetImplementationValue(DetailsClass d)
                {
                    return d.ImplementationEntity.Id;
                }
                
                private static void _Id_SetImplementationValue(DetailsClass d, int v)
                {
                    d.ImplementationEntity.Id = v;
                }
                
                private static void _Id_OnValueChanged(Employee e)
                {
                }
                
                private static void _LastName_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.Employee.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass, string>.Data> c, Employee.DetailsClass d, object sf)
                {
                    c(d, ref d._LastName, sf);
                }
                
                private static bool _LastName_ComputeIsReadOnly(Employee e)
                {
                    return false;
                }
                
                private static void _LastName_Validate(Employee e, Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }
                
                private static string _LastName_GetImplementationValue(DetailsClass d)
                {
                    return d.ImplementationEntity.LastName;
                }
                
                private static void _LastName_SetImplementationValue(DetailsClass d, string v)
                {
                    d.ImplementationEntity.LastName = v;
                }
                
                private static void _LastName_OnValueChanged(Employee e)
                {
                }
                
                private static void _FirstName_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.Employee.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass, string>.Data> c, Employee.DetailsClass d, object sf)
                {
                    c(d, ref d._FirstName, sf);
                }
                
                private static bool _FirstName_ComputeIsReadOnly(Employee e)
                {
                    return false;
                }
                
                private static void _FirstName_Validate(Employee e, Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }
                
                private static string _FirstName_GetImplementationValue(DetailsClass d)
                {
                    return d.ImplementationEntity.FirstName;
                }
                
                private static void _FirstName_SetImplementationValue(DetailsClass d, string v)
                {
                    d.ImplementationEntity.FirstName = v;
                }
                
                private static void _FirstName_OnValueChanged(Employee e)
                {
                }
                
                private static void _Email_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.Employee.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass, string>.Data> c, Employee.DetailsClass d, object sf)
                {
                    c(d, ref d._Email, sf);
                }
                
                private static bool _Email_ComputeIsReadOnly(Employee e)
                {
                    return false;
                }
                
                private static void _Email_Validate(Employee e, Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }
                
                private static string _Email_GetImplementationValue(DetailsClass d)
                {
                    return d.ImplementationEntity.Email;
                }
                
                private static void _Email_SetImplementationValue(DetailsClass d, string v)
                {
                    d.ImplementationEntity.Email = v;
                }
                
                private static void _Email_OnValueChanged(Employee e)
                {
                }
                
                private static void _OrderCollection_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.Employee.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass, LightSwitchApplication.Order>.Data> c, Employee.DetailsClass d, object sf)
                {
                    c(d, ref d._OrderCollection, sf);
                }
                
                private static System.Collections.Generic.IEnumerable<Order> _OrderCollection_GetReferencedEntities(DetailsClass d)
                {
                    return ((Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass>)(d)).GetReferencedEntities<LightSwitchApplication.Order, LightSwitchApplication.Order.DetailsClass>(OrderCollection, ref d._OrderCollection);
                }
                
                private static System.Collections.IEnumerable _OrderCollection_GetEntityCollection(DetailsClass d)
                {
                    return d.ImplementationEntity.OrderCollection;
                }
                
                static PropertySetProperties()
                {
                    Id = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass, int>.Entry("Id", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.Employee.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass, int>.Data>(_Id_Stub), _Id_ComputeIsReadOnly, _Id_Validate, _Id_GetImplementationValue, _Id_SetImplementationValue, _Id_OnValueChanged);
                    LastName = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass, string>.Entry("LastName", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.Employee.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass, string>.Data>(_LastName_Stub), _LastName_ComputeIsReadOnly, _LastName_Validate, _LastName_GetImplementationValue, _LastName_SetImplementationValue, _LastName_OnValueChanged);
                    FirstName = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass, string>.Entry("FirstName", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.Employee.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass, string>.Data>(_FirstName_Stub), _FirstName_ComputeIsReadOnly, _FirstName_Validate, _FirstName_GetImplementationValue, _FirstName_SetImplementationValue, _FirstName_OnValueChanged);
                    Email = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass, string>.Entry("Email", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.Employee.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass, string>.Data>(_Email_Stub), _Email_ComputeIsReadOnly, _Email_Validate, _Email_GetImplementationValue, _Email_SetImplementationValue, _Email_OnValueChanged);
                    OrderCollection = new global::Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass, LightSwitchApplication.Order>.Entry("OrderCollection", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.Employee.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass, LightSwitchApplication.Order>.Data>(_OrderCollection_Stub), _OrderCollection_GetReferencedEntities, _OrderCollection_GetEntityCollection);
                }
            }
            
            public interface IImplementation : Microsoft.LightSwitch.Internal.IEntityImplementation
            {
                int Id
                {
                    get;
                    set;
                }
                
                string LastName
                {
                    get;
                    set;
                }
                
                string FirstName
                {
                    get;
                    set;
                }
                
                string Email
                {
                    get;
                    set;
                }
                
                System.Collections.IEnumerable OrderCollection
                {
                    get;
                }
            }
        }
    }
}
