namespace LightSwitchApplication
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Framework;
    using Microsoft.LightSwitch.Framework.Base;
    using Microsoft.LightSwitch.Details.Framework;
    using Microsoft.LightSwitch.Details.Framework.Base;
    using Microsoft.LightSwitch.Internal;

    /// <summary>
    /// Represents an entity of type 'Order'.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class Order : EntityObject<Order, Order.DetailsClass>
    {
        #region Constructors

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public Order()
            : this(null)
        {
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public Order(EntitySet<Order> entitySet)
            : base(entitySet)
        {
            EntityDetails<Order, Order.DetailsClass>.Initialize(this);
        }

        #endregion

        #region Private Properties (strongly typed)

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private IApplication<LightSwitchApplication.DataWorkspace> Application
        {
            get
            {
                return LightSwitchApplication.Application.Current;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LightSwitchApplication.DataWorkspace DataWorkspace
        {
            get
            {
                return (LightSwitchApplication.DataWorkspace)((ObjectWithDetails<Microsoft.LightSwitch.Framework.EntitySet<Order>, Microsoft.LightSwitch.Details.Framework.EntitySetDetails<Order>>)((EntityDetails<Order, Order.DetailsClass>)this.Details).EntitySet).Details.DataService.Details.DataWorkspace;
            }
        }

        #endregion

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Int32 Id
        {
            get { return EntityDetails<Order, Order.DetailsClass>.GetValue<System.Int32>(this, Order.DetailsClass.PropertySetProperties.Id); }
            set { EntityDetails<Order, Order.DetailsClass>.SetValue<System.Int32>(this, Order.DetailsClass.PropertySetProperties.Id, value); }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.DateTime OrderDate
        {
            get { return EntityDetails<Order, Order.DetailsClass>.GetValue<System.DateTime>(this, Order.DetailsClass.PropertySetProperties.OrderDate); }
            set { EntityDetails<Order, Order.DetailsClass>.SetValue<System.DateTime>(this, Order.DetailsClass.PropertySetProperties.OrderDate, value); }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public LightSwitchApplication.Employee Employee
        {
            get { return EntityDetails<Order, Order.DetailsClass>.GetValue<LightSwitchApplication.Employee>(this, Order.DetailsClass.PropertySetProperties.Employee); }
            set { EntityDetails<Order, Order.DetailsClass>.SetValue<LightSwitchApplication.Employee>(this, Order.DetailsClass.PropertySetProperties.Employee, value); }
        }

        #region Details

        /// <summary>
        /// Represents the details for entities of type Order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public sealed class DetailsClass : EntityDetails<Order, Order.DetailsClass, Order.DetailsClass.IImplementation, Order.DetailsClass.PropertySet, EntityCommandSet<Order, Order.DetailsClass>, EntityMethodSet<Order, Order.DetailsClass>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static readonly EntityDetails<Order, Order.DetailsClass>.Entry __OrderEntry = new EntityDetails<Order, Order.DetailsClass>.Entry(
                (es) => new Order(es),
                __Order_Created,
                __Order_AllowSaveWithErrors);

            static DetailsClass()
            {
                var initializeEntry = PropertySetProperties.Id;
            }

            private static void __Order_Created(Order e)
            {
            }

            private static bool __Order_AllowSaveWithErrors(Order e)
            {
                return false;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private EntityStorageProperty<Order, Order.DetailsClass, System.Int32>.Data _Id;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private EntityStorageProperty<Order, Order.DetailsClass, System.DateTime>.Data _OrderDate;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private EntityReferenceProperty<Order, Order.DetailsClass, LightSwitchApplication.Employee>.Data _Employee;

            /// <summary>
            /// Initializes a new instance of the <see cref="LightSwitchApplication.Order.DetailsClass"/> class.
            /// </summary>
            public DetailsClass()
            {
            }

            /// <summary>
            /// Gets the strongly typed commands that can be executed on this entity or entity set.
            /// </summary>
            public new EntityCommandSet<Order, Order.DetailsClass> Commands
            {
                get { return base.Commands; }
            }

            /// <summary>
            /// Gets the strongly typed methods that can be invoked on this entity or entity set.
            /// </summary>
            public new EntityMethodSet<Order, Order.DetailsClass> Methods
            {
                get { return base.Methods; }
            }

            /// <summary>
            /// Gets the strongly typed properties of this entity.
            /// </summary>
            public new Order.DetailsClass.PropertySet Properties
            {
                get { return base.Properties; }
            }

            /// <summary>
            /// Represents the property set for entities of type 'Order'.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
            public sealed class PropertySet : EntityPropertySet<Order, Order.DetailsClass>
            {
                public PropertySet()
                {
                }

                /// <summary>
                /// Gets the Id property.
                /// </summary>
                public EntityStorageProperty<Order, Order.DetailsClass, System.Int32> Id
                {
                    get { 
                    return GetItem(PropertySetProperties.Id) as EntityStorageProperty<Order, Order.DetailsClass, System.Int32>;
                    }
                }

                /// <summary>
                /// Gets the OrderDate property.
                /// </summary>
                public EntityStorageProperty<Order, Order.DetailsClass, System.DateTime> OrderDate
                {
                    get { 
                    return GetItem(PropertySetProperties.OrderDate) as EntityStorageProperty<Order, Order.DetailsClass, System.DateTime>;
                    }
                }

                /// <summary>
                /// Gets the Employee property.
                /// </summary>
                public EntityReferenceProperty<Order, Order.DetailsClass, LightSwitchApplication.Employee> Employee
                {
                    get { 
                    return GetItem(PropertySetProperties.Employee) as EntityReferenceProperty<Order, Order.DetailsClass, LightSwitchApplication.Employee>;
                    }
                }
            }

            /// <summary>
            /// The Entry class holds a list of Order's property entries.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
            internal class PropertySetProperties
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly EntityStorageProperty<Order, Order.DetailsClass, System.Int32>.Entry Id = new EntityStorageProperty<Order, Order.DetailsClass, System.Int32>.Entry(
                "Id",
                    _Id_Stub,
                    _Id_ComputeIsReadOnly,
                    _Id_Validate,
                    _Id_GetImplementationValue,
                    _Id_SetImplementationValue,
                    _Id_OnValueChanged);

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly EntityStorageProperty<Order, Order.DetailsClass, System.DateTime>.Entry OrderDate = new EntityStorageProperty<Order, Order.DetailsClass, System.DateTime>.Entry(
                "OrderDate",
                    _OrderDate_Stub,
                    _OrderDate_ComputeIsReadOnly,
                    _OrderDate_Validate,
                    _OrderDate_GetImplementationValue,
                    _OrderDate_SetImplementationValue,
                    _OrderDate_OnValueChanged);

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly EntityReferenceProperty<Order, Order.DetailsClass, LightSwitchApplication.Employee>.Entry Employee = new EntityReferenceProperty<Order, Order.DetailsClass, LightSwitchApplication.Employee>.Entry(
                "Employee",
                    _Employee_Stub,
                    _Employee_ComputeIsReadOnly,
                    _Employee_Validate,
                    _Employee_GetImplementationValue,
                    _Employee_SetImplementationValue,
                    _Employee_Refresh,
                    _Employee_OnValueChanged);

                private static void _Id_Stub(DetailsCallback<Order.DetailsClass, EntityStorageProperty<Order, Order.DetailsClass, System.Int32>.Data> c, Order.DetailsClass d, object sf)
                {
                    c(d, ref d._Id, sf);
                }

                private static bool _Id_ComputeIsReadOnly(Order e)
                {
                    return false;
                }

                private static void _Id_Validate(Order e, EntityValidationResultsBuilder r)
                {
                }

                private static System.Int32 _Id_GetImplementationValue(Order.DetailsClass d)
                {
                    return d.ImplementationEntity.Id;
                }

                private static void _Id_SetImplementationValue(Order.DetailsClass d, System.Int32 v)
                {
                    d.ImplementationEntity.Id = v;
                }

                private static void _Id_OnValueChanged(Order e)
                {
                }

                private static void _OrderDate_Stub(DetailsCallback<Order.DetailsClass, EntityStorageProperty<Order, Order.DetailsClass, System.DateTime>.Data> c, Order.DetailsClass d, object sf)
                {
                    c(d, ref d._OrderDate, sf);
                }

                private static bool _OrderDate_ComputeIsReadOnly(Order e)
                {
                    return false;
                }

                private static void _OrderDate_Validate(Order e, EntityValidationResultsBuilder r)
                {
                }

                private static System.DateTime _OrderDate_GetImplementationValue(Order.DetailsClass d)
                {
                    return d.ImplementationEntity.OrderDate;
                }

                private static void _OrderDate_SetImplementationValue(Order.DetailsClass d, System.DateTime v)
                {
                    d.ImplementationEntity.OrderDate = BusinessDetails<Order, Order.DetailsClass>.TruncateDate(v);
                }

                private static void _OrderDate_OnValueChanged(Order e)
                {
                }

                private static void _Employee_Stub(DetailsCallback<Order.DetailsClass, EntityReferenceProperty<Order, Order.DetailsClass, LightSwitchApplication.Employee>.Data> c, Order.DetailsClass d, object sf)
                {
                    c(d, ref d._Employee, sf);
                }

                private static bool _Employee_ComputeIsReadOnly(Order e)
                {
                    return false;
                }

                private static void _Employee_Validate(Order e, EntityValidationResultsBuilder r)
                {
                }

                private static LightSwitchApplication.Employee _Employee_GetImplementationValue(Order.DetailsClass d)
                {
                    return d.GetImplementationValue<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass>(PropertySetProperties.Employee, ref d._Employee, (i) => i.Employee);
                }

                private static void _Employee_SetImplementationValue(Order.DetailsClass d, LightSwitchApplication.Employee v)
                {
                    d.SetImplementationValue<LightSwitchApplication.Employee, LightSwitchApplication.Employee.DetailsClass>(PropertySetProperties.Employee, ref d._Employee, (i, ev) => i.Employee = ev, v);
                }

                private static void _Employee_Refresh(Order.DetailsClass d)
                {
                    d.RefreshNavigationProperty<LightSwitchApplication.Employee>(PropertySetProperties.Employee, ref d._Employee, (i) => i.Employee);
                }

                private static void _Employee_OnValueChanged(Order e)
                {
                }

                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                public PropertySetProperties()
                {
                }
            }

            /// <summary>
            /// Represents the implementation type.
            /// </summary>
            public interface IImplementation : IEntityImplementation
            {
                Int32 Id
                {
                    get;
                    set;
                }

                System.DateTime OrderDate
                {
                    get;
                    set;
                }

                IEntityImplementation Employee
                {
                    get;
                    set;
                }
            }
        }

        #endregion
    }
}
