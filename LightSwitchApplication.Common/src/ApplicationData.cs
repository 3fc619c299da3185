/*
 * Gives typed access to two entity sets, Employee and Order, and to lookups of a single record by
 * Id in each. None of this state sits in fields on ApplicationData itself: each public property or
 * method asks the details machinery for an item keyed by a static Entry object, and the framework
 * resolves that Entry to per-instance data held in DetailsClass. Every Entry carries a name and a
 * stub delegate. When the framework calls the stub with a callback and a DetailsClass instance,
 * the stub passes that instance's matching private field by reference. The Entry objects must
 * exist before any lookup, and the DetailsClass static constructor arranges this.
 */
namespace LightSwitchApplication
{
    /// <summary>
    /// Provide strongly typed access to the entire application model.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ApplicationData : global::Microsoft.LightSwitch.Framework.Base.DataService<ApplicationData, ApplicationData.DetailsClass>
    {
        /// <summary>
        /// Reads the employee set through the shared DataServiceDetails.GetValue helper, keyed by
        /// the static PropertySetProperties.EmployeeSet entry; no field here caches the set, so
        /// each read goes back through the details machinery.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Microsoft.LightSwitch.Framework.EntitySet<Employee> EmployeeSet
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<ApplicationData, ApplicationData.DetailsClass>.GetValue<Employee>(this, ApplicationData.DetailsClass.PropertySetProperties.EmployeeSet);
            }
        }

        /// <summary>
        /// Mirrors EmployeeSet, using the PropertySetProperties.OrderSet entry and the Order type
        /// argument.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Microsoft.LightSwitch.Framework.EntitySet<Order> OrderSet
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<ApplicationData, ApplicationData.DetailsClass>.GetValue<Order>(this, ApplicationData.DetailsClass.PropertySetProperties.OrderSet);
            }
        }

        /// <summary>
        /// Adds no setup beyond the base constructor, since all set and query data is kept in
        /// DetailsClass fields.
        /// </summary>
        public ApplicationData()
            : base()
        {
        }

        /// <summary>
        /// Fetches the EmployeeSet_Single method object from Details.Methods, creates an invocation
        /// with the given Id, casts it to the typed MethodInvocation and returns the Employee that
        /// Execute produces. Id is nullable and is passed on unchanged; what a null or unmatched Id
        /// yields is decided by the query method, not by this wrapper. The explicit cast throws
        /// InvalidCastException if CreateInvocation returns some other invocation type.
        /// </summary>
        public Employee EmployeeSet_Single(System.Nullable<int> Id)
        {
            return ((global::Microsoft.LightSwitch.Details.Framework.Base.MethodInvocation<ApplicationData, ApplicationData.DetailsClass, Employee>)(this.Details.Methods.EmployeeSet_Single.CreateInvocation(Id))).Execute();
        }

        /// <summary>
        /// Same create, cast and Execute sequence as EmployeeSet_Single, but through the
        /// EmployeeSet_SingleOrDefault method entry, so any difference in how a missing record is
        /// treated comes from that query, not from this code.
        /// </summary>
        public Employee EmployeeSet_SingleOrDefault(System.Nullable<int> Id)
        {
            return ((global::Microsoft.LightSwitch.Details.Framework.Base.MethodInvocation<ApplicationData, ApplicationData.DetailsClass, Employee>)(this.Details.Methods.EmployeeSet_SingleOrDefault.CreateInvocation(Id))).Execute();
        }

        /// <summary>
        /// Order counterpart of EmployeeSet_Single, going through the OrderSet_Single method with
        /// an Order result type.
        /// </summary>
        public Order OrderSet_Single(System.Nullable<int> Id)
        {
            return ((global::Microsoft.LightSwitch.Details.Framework.Base.MethodInvocation<ApplicationData, ApplicationData.DetailsClass, Order>)(this.Details.Methods.OrderSet_Single.CreateInvocation(Id))).Execute();
        }

        /// <summary>
        /// Order counterpart of EmployeeSet_SingleOrDefault, going through the
        /// OrderSet_SingleOrDefault method.
        /// </summary>
        public Order OrderSet_SingleOrDefault(System.Nullable<int> Id)
        {
            return ((global::Microsoft.LightSwitch.Details.Framework.Base.MethodInvocation<ApplicationData, ApplicationData.DetailsClass, Order>)(this.Details.Methods.OrderSet_SingleOrDefault.CreateInvocation(Id))).Execute();
        }

        /// <summary>
        /// Holds the per-instance backing data for every set and query that ApplicationData
        /// exposes, with one private Data field per member, and ties those fields to the framework
        /// through the static Entry objects in MethodSetProperties and PropertySetProperties. Its
        /// generic base receives the nested PropertySet and MethodSet types, which is what lets
        /// Methods and Properties return them typed.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public sealed class DetailsClass : global::Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<ApplicationData, ApplicationData.DetailsClass, ApplicationData.DetailsClass.PropertySet, ApplicationData.DetailsClass.MethodSet>
        {
            /// <summary>
            /// Backing data for the EmployeeSet property, reached only through the ref that
            /// _EmployeeSet_Stub passes to the framework's callback.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, ApplicationData.DetailsClass, Employee>.Data _EmployeeSet;

            /// <summary>
            /// Backing data for OrderSet, reached only through the ref in _OrderSet_Stub.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, ApplicationData.DetailsClass, Order>.Data _OrderSet;

            /// <summary>
            /// Backing data for the four scalar query methods, one field each, and each is reached
            /// only through its own stub in MethodSetProperties. Adding a query therefore needs a
            /// field, a stub, an Entry, a MethodSet getter and an ApplicationData wrapper, all kept
            /// in step.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, Employee>.Data _EmployeeSet_Single;

            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, Employee>.Data _EmployeeSet_SingleOrDefault;

            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, Order>.Data _OrderSet_Single;

            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, Order>.Data _OrderSet_SingleOrDefault;

            /// <summary>
            /// Reads one static Entry from MethodSetProperties and one from PropertySetProperties
            /// into locals. Touching a static field makes the runtime run that nested class's
            /// static field initializers, so every Entry in both classes exists once DetailsClass
            /// has been initialized and the framework starts looking them up.
            /// </summary>
            static DetailsClass()
            {
                global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, Employee>.Entry methodEntry = ApplicationData.DetailsClass.MethodSetProperties.EmployeeSet_Single;
                global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, ApplicationData.DetailsClass, Employee>.Entry propertyEntry = ApplicationData.DetailsClass.PropertySetProperties.EmployeeSet;
            }

            public DetailsClass()
                : base()
            {
            }

            /// <summary>
            /// Hides the base Methods member with the concrete MethodSet type, so ApplicationData's
            /// query wrappers can name EmployeeSet_Single and the others without casting.
            /// </summary>
            public new ApplicationData.DetailsClass.MethodSet Methods
            {
                get
                {
                    return base.Methods;
                }
            }

            /// <summary>
            /// Same as Methods, but for the typed PropertySet that holds EmployeeSet and OrderSet.
            /// </summary>
            public new ApplicationData.DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }

            /// <summary>
            /// Typed view over the data service's query methods; each getter looks its method
            /// object up by the matching static Entry through GetItem.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public sealed class MethodSet : global::Microsoft.LightSwitch.Details.Framework.Base.DataServiceMethodSet<ApplicationData, ApplicationData.DetailsClass>
            {
                public MethodSet()
                    : base()
                {
                }

                /// <summary>
                /// Uses as rather than a cast, so a lookup that returns some other item type gives
                /// null here, and ApplicationData.EmployeeSet_Single would then throw
                /// NullReferenceException when it calls CreateInvocation on it.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, Employee> EmployeeSet_Single
                {
                    get
                    {
                        return this.GetItem(ApplicationData.DetailsClass.MethodSetProperties.EmployeeSet_Single) as global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, Employee>;
                    }
                }

                /// <summary>
                /// Same GetItem-and-as lookup, keyed by the EmployeeSet_SingleOrDefault entry.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, Employee> EmployeeSet_SingleOrDefault
                {
                    get
                    {
                        return this.GetItem(ApplicationData.DetailsClass.MethodSetProperties.EmployeeSet_SingleOrDefault) as global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, Employee>;
                    }
                }

                /// <summary>
                /// The two Order getters follow the same pattern, with their own entries and Order
                /// as the element type.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, Order> OrderSet_Single
                {
                    get
                    {
                        return this.GetItem(ApplicationData.DetailsClass.MethodSetProperties.OrderSet_Single) as global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, Order>;
                    }
                }

                public global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, Order> OrderSet_SingleOrDefault
                {
                    get
                    {
                        return this.GetItem(ApplicationData.DetailsClass.MethodSetProperties.OrderSet_SingleOrDefault) as global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, Order>;
                    }
                }
            }

            /// <summary>
            /// Typed view over the entity-set properties. Its getters return the framework's
            /// property objects, not the EntitySet values that ApplicationData.EmployeeSet and
            /// OrderSet return.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public sealed class PropertySet : global::Microsoft.LightSwitch.Details.Framework.Base.DataServicePropertySet<ApplicationData, ApplicationData.DetailsClass>
            {
                public PropertySet()
                    : base()
                {
                }

                /// <summary>
                /// Looks up the employee-set property object by the
                /// PropertySetProperties.EmployeeSet entry; as gives null if the item has another
                /// type.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, ApplicationData.DetailsClass, Employee> EmployeeSet
                {
                    get
                    {
                        return this.GetItem(ApplicationData.DetailsClass.PropertySetProperties.EmployeeSet) as global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, ApplicationData.DetailsClass, Employee>;
                    }
                }

                /// <summary>
                /// Same lookup for the order set, keyed by PropertySetProperties.OrderSet.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, ApplicationData.DetailsClass, Order> OrderSet
                {
                    get
                    {
                        return this.GetItem(ApplicationData.DetailsClass.PropertySetProperties.OrderSet) as global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, ApplicationData.DetailsClass, Order>;
                    }
                }
            }

            /// <summary>
            /// Static registry of the query method entries. Each Entry pairs a name that matches
            /// the member it backs with a DetailsStub delegate bound to a private static stub
            /// below. The same Entry object is the key for MethodSet's GetItem lookups and, through
            /// Details.Methods, for ApplicationData's query wrappers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal class MethodSetProperties
            {
                /// <summary>
                /// These initializers run in textual order, but each delegate wraps a static
                /// method, so building them does not depend on any other field being set first.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, Employee>.Entry EmployeeSet_Single = new global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, Employee>.Entry("EmployeeSet_Single", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<ApplicationData.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, Employee>.Data>(_EmployeeSet_Single_Stub));

                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, Employee>.Entry EmployeeSet_SingleOrDefault = new global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, Employee>.Entry("EmployeeSet_SingleOrDefault", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<ApplicationData.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, Employee>.Data>(_EmployeeSet_SingleOrDefault_Stub));

                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, Order>.Entry OrderSet_Single = new global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, Order>.Entry("OrderSet_Single", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<ApplicationData.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, Order>.Data>(_OrderSet_Single_Stub));

                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, Order>.Entry OrderSet_SingleOrDefault = new global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, Order>.Entry("OrderSet_SingleOrDefault", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<ApplicationData.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, Order>.Data>(_OrderSet_SingleOrDefault_Stub));

                /// <summary>
                /// Gives the framework's callback c by-reference access to the _EmployeeSet_Single
                /// field of the details instance d, and passes sf through untouched. Because of the
                /// ref, anything c assigns lands directly in d's field. Each stub must point at its
                /// own field, because wiring two entries to one field would make them share a
                /// single Data value.
                /// </summary>
                private static void _EmployeeSet_Single_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<ApplicationData.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, Employee>.Data> c, ApplicationData.DetailsClass d, object sf)
                {
                    c(d, ref d._EmployeeSet_Single, sf);
                }

                private static void _EmployeeSet_SingleOrDefault_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<ApplicationData.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, Employee>.Data> c, ApplicationData.DetailsClass d, object sf)
                {
                    c(d, ref d._EmployeeSet_SingleOrDefault, sf);
                }

                /// <summary>
                /// The Order stubs repeat this with their own fields; the callback's generic
                /// argument ties each stub to the Data type of its element type, Employee or Order.
                /// </summary>
                private static void _OrderSet_Single_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<ApplicationData.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, Order>.Data> c, ApplicationData.DetailsClass d, object sf)
                {
                    c(d, ref d._OrderSet_Single, sf);
                }

                private static void _OrderSet_SingleOrDefault_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<ApplicationData.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, Order>.Data> c, ApplicationData.DetailsClass d, object sf)
                {
                    c(d, ref d._OrderSet_SingleOrDefault, sf);
                }
            }

            /// <summary>
            /// Static registry of the two entity-set entries, built like MethodSetProperties but
            /// from DataServiceEntitySetProperty entries. ApplicationData's EmployeeSet and
            /// OrderSet getters and PropertySet's getters all use these objects as keys.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal class PropertySetProperties
            {
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, ApplicationData.DetailsClass, Employee>.Entry EmployeeSet = new global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, ApplicationData.DetailsClass, Employee>.Entry("EmployeeSet", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<ApplicationData.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, ApplicationData.DetailsClass, Employee>.Data>(_EmployeeSet_Stub));

                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, ApplicationData.DetailsClass, Order>.Entry OrderSet = new global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, ApplicationData.DetailsClass, Order>.Entry("OrderSet", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<ApplicationData.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, ApplicationData.DetailsClass, Order>.Data>(_OrderSet_Stub));

                /// <summary>
                /// Passes the callback a ref to _EmployeeSet on d, so whatever the callback reads
                /// or assigns goes straight to that instance's field.
                /// </summary>
                private static void _EmployeeSet_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<ApplicationData.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, ApplicationData.DetailsClass, Employee>.Data> c, ApplicationData.DetailsClass d, object sf)
                {
                    c(d, ref d._EmployeeSet, sf);
                }

                /// <summary>
                /// Same as _EmployeeSet_Stub, but for the _OrderSet field.
                /// </summary>
                private static void _OrderSet_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<ApplicationData.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, ApplicationData.DetailsClass, Order>.Data> c, ApplicationData.DetailsClass d, object sf)
                {
                    c(d, ref d._OrderSet, sf);
                }
            }
        }
    }
}
