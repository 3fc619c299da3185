namespace LightSwitchApplication
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Framework.Client;
    using Microsoft.LightSwitch.Details;
    using Microsoft.LightSwitch.Details.Framework.Base;
    using Microsoft.LightSwitch.Details.Framework.Client;

    /// <summary>
    /// No documentation on this screen.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class EmployeeSetListDetail1 : Microsoft.LightSwitch.Framework.Client.ScreenObject<EmployeeSetListDetail1, EmployeeSetListDetail1.DetailsClass>
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        private EmployeeSetListDetail1()
            : 
                base("LightSwitchApplication:EmployeeSetListDetail1")
        {
            Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EmployeeSetListDetail1, EmployeeSetListDetail1.DetailsClass>.Initialize(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static EmployeeSetListDetail1 CreateInstance()
        {
            return new EmployeeSetListDetail1();
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        private Application Application
        {
            get
            {
                return global::LightSwitchApplication.Application.Current;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        private DataWorkspace DataWorkspace
        {
            get
            {
                return (DataWorkspace)((Microsoft.LightSwitch.Details.Client.IScreenDetails)this.Details).DataWorkspace;
            }
        }

        /// <summary>
        /// No documentation on this member.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Microsoft.LightSwitch.Framework.Client.VisualCollection<global::LightSwitchApplication.Employee> EmployeeSet
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EmployeeSetListDetail1, EmployeeSetListDetail1.DetailsClass>.GetValue<global::LightSwitchApplication.Employee>(this, EmployeeSetListDetail1.DetailsClass.PropertySetProperties.EmployeeSet);
            }
        }

        /// <summary>
        /// No documentation on this member.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Microsoft.LightSwitch.Framework.Client.VisualCollection<global::LightSwitchApplication.Order> OrderCollection
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EmployeeSetListDetail1, EmployeeSetListDetail1.DetailsClass>.GetValue<global::LightSwitchApplication.Order>(this, EmployeeSetListDetail1.DetailsClass.PropertySetProperties.OrderCollection);
            }
        }

        /// <summary>
        /// No documentation on this member.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public System.DateTime FromDate
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EmployeeSetListDetail1, EmployeeSetListDetail1.DetailsClass>.GetValue<System.DateTime>(this, EmployeeSetListDetail1.DetailsClass.PropertySetProperties.FromDate);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EmployeeSetListDetail1, EmployeeSetListDetail1.DetailsClass>.SetValue<System.DateTime>(this, EmployeeSetListDetail1.DetailsClass.PropertySetProperties.FromDate, value);
            }
        }

        /// <summary>
        /// No documentation on this member.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public System.DateTime ToDate
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EmployeeSetListDetail1, EmployeeSetListDetail1.DetailsClass>.GetValue<System.DateTime>(this, EmployeeSetListDetail1.DetailsClass.PropertySetProperties.ToDate);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EmployeeSetListDetail1, EmployeeSetListDetail1.DetailsClass>.SetValue<System.DateTime>(this, EmployeeSetListDetail1.DetailsClass.PropertySetProperties.ToDate, value);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EmployeeSetListDetail1, EmployeeSetListDetail1.DetailsClass, EmployeeSetListDetail1.DetailsClass.PropertySet, EmployeeSetListDetail1.DetailsClass.CommandSet, EmployeeSetListDetail1.DetailsClass.MethodSet>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Entry __EmployeeSetListDetail1Entry = new Entry(__EmployeeSetListDetail1_InvokeInitializeDataWorkspace, __EmployeeSetListDetail1_InvokeSavingEvent, __EmployeeSetListDetail1_InvokeSavedEvent, __EmployeeSetListDetail1_InvokeClosingEvent, __EmployeeSetListDetail1_InvokeCreated, __EmployeeSetListDetail1_InvokeActivated, __EmployeeSetListDetail1_InvokeSaveErrorEvent);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EmployeeSetListDetail1, EmployeeSetListDetail1.DetailsClass, global::LightSwitchApplication.Employee>.Data _EmployeeSet;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EmployeeSetListDetail1, EmployeeSetListDetail1.DetailsClass, global::LightSwitchApplication.Order>.Data _OrderCollection;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<EmployeeSetListDetail1, EmployeeSetListDetail1.DetailsClass, System.DateTime>.Data _FromDate;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<EmployeeSetListDetail1, EmployeeSetListDetail1.DetailsClass, System.DateTime>.Data _ToDate;
            
            static DetailsClass()
            {
                Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EmployeeSetListDetail1, EmployeeSetListDetail1.DetailsClass, global::LightSwitchApplication.Employee>.Entry propertyEntry = EmployeeSetListDetail1.DetailsClass.PropertySetProperties.EmployeeSet;
            }

            private static void __EmployeeSetListDetail1_InvokeInitializeDataWorkspace(EmployeeSetListDetail1 s, System.Collections.Generic.List<Microsoft.LightSwitch.IDataService> saveChangesTo)
            {
            }

            private static bool __EmployeeSetListDetail1_InvokeSavingEvent(EmployeeSetListDetail1 s)
            {
                return false;
            }

            private static void __EmployeeSetListDetail1_InvokeSavedEvent(EmployeeSetListDetail1 s)
            {
            }

            private static bool __EmployeeSetListDetail1_InvokeClosingEvent(EmployeeSetListDetail1 s)
            {
                return false;
            }

            private static void __EmployeeSetListDetail1_InvokeCreated(EmployeeSetListDetail1 s)
            {
            }

            private static void __EmployeeSetListDetail1_InvokeActivated(EmployeeSetListDetail1 s)
            {
            }

            private static bool __EmployeeSetListDetail1_InvokeSaveErrorEvent(EmployeeSetListDetail1 s, System.Exception ex)
            {
                return false;
            }
            
            public DetailsClass()
            {
            }

            /// <summary>
            /// No documentation on this member.
            /// </summary>
            public new EmployeeSetListDetail1.DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }

            /// <summary>
            /// No documentation on this member.
            /// </summary>
            public new EmployeeSetListDetail1.DetailsClass.CommandSet Commands
            {
                get
                {
                    return base.Commands;
                }
            }

            /// <summary>
            /// No documentation on this member.
            /// </summary>
            public new EmployeeSetListDetail1.DetailsClass.MethodSet Methods
            {
                get
                {
                    return base.Methods;
                }
            }
            
            private Microsoft.LightSwitch.IDataServiceQueryable EmployeeSetQuery()
            {
                return this.Screen.DataWorkspace.ApplicationData.EmployeeSet;
            }

            private Microsoft.LightSwitch.IDataServiceQueryable OrderCollectionQuery(System.Nullable<System.DateTime> FromDate, System.Nullable<System.DateTime> ToDate)
            {
                Microsoft.LightSwitch.IDataServiceQueryable<global::LightSwitchApplication.Order> _OrderQuery;
                if ((this.Screen.EmployeeSet.SelectedItem == null))
                {
                    return null;
                }
                _OrderQuery = ((Microsoft.LightSwitch.IDataServiceQueryable<global::LightSwitchApplication.Order>)(((Microsoft.LightSwitch.Details.ILoadableProperty)(this.Screen.EmployeeSet.SelectedItem.Details.Properties.OrderCollection)).Loader));
                if ((_OrderQuery == null))
                {
                    return null;
                }
                return Microsoft.LightSwitch.DataServiceQueryable.Where(_OrderQuery, (Order o) => ((FromDate.HasValue && (o.OrderDate >= FromDate)) 
                            && (ToDate.HasValue && (o.OrderDate <= ToDate))));
            }
            
            /// <summary>
            /// No documentation on this member.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Client.ScreenPropertySet<EmployeeSetListDetail1, EmployeeSetListDetail1.DetailsClass>
            {
                /// <summary>
                /// No documentation on this member.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EmployeeSetListDetail1, EmployeeSetListDetail1.DetailsClass, global::LightSwitchApplication.Employee> EmployeeSet
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EmployeeSetListDetail1, EmployeeSetListDetail1.DetailsClass, global::LightSwitchApplication.Employee>)(this.GetItem(EmployeeSetListDetail1.DetailsClass.PropertySetProperties.EmployeeSet)));
                    }
                }

                /// <summary>
                /// No documentation on this member.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EmployeeSetListDetail1, EmployeeSetListDetail1.DetailsClass, global::LightSwitchApplication.Order> OrderCollection
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EmployeeSetListDetail1, EmployeeSetListDetail1.DetailsClass, global::LightSwitchApplication.Order>)(this.GetItem(EmployeeSetListDetail1.DetailsClass.PropertySetProperties.OrderCollection)));
                    }
                }

                /// <summary>
                /// No documentation on this member.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<EmployeeSetListDetail1, EmployeeSetListDetail1.DetailsClass, System.DateTime> FromDate
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<EmployeeSetListDetail1, EmployeeSetListDetail1.DetailsClass, System.DateTime>)(this.GetItem(EmployeeSetListDetail1.DetailsClass.PropertySetProperties.FromDate)));
                    }
                }

                /// <summary>
                /// No documentation on this member.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<EmployeeSetListDetail1, EmployeeSetListDetail1.DetailsClass, System.DateTime> ToDate
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<EmployeeSetListDetail1, EmployeeSetListDetail1.DetailsClass, System.DateTime>)(this.GetItem(EmployeeSetListDetail1.DetailsClass.PropertySetProperties.ToDate)));
                    }
                }
            }
            
            /// <summary>
            /// No documentation on this member.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            public sealed class CommandSet : Microsoft.LightSwitch.Details.Framework.Client.ScreenCommandSet<EmployeeSetListDetail1, EmployeeSetListDetail1.DetailsClass>
            {
            }
            
            /// <summary>
            /// No documentation on this member.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            public sealed class MethodSet : Microsoft.LightSwitch.Details.Framework.Client.ScreenMethodSet<EmployeeSetListDetail1, EmployeeSetListDetail1.DetailsClass>
            {
            }
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal sealed class PropertySetProperties
            {
                private static void _EmployeeSet_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<EmployeeSetListDetail1.DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EmployeeSetListDetail1, EmployeeSetListDetail1.DetailsClass, global::LightSwitchApplication.Employee>.Data> c, EmployeeSetListDetail1.DetailsClass d, object sf)
                {
                    c(d, ref d._EmployeeSet, sf);
                }

                private static void _EmployeeSet_Validate(EmployeeSetListDetail1 s, ScreenValidationResultsBuilder r)
                {
                }

                private static Microsoft.LightSwitch.IDataServiceQueryable _EmployeeSet_CreateQuery(EmployeeSetListDetail1.DetailsClass d, object[] args)
                {
                    return d.EmployeeSetQuery();
                }

                private static void _EmployeeSet_SelectionChanged(EmployeeSetListDetail1 s)
                {
                }

                private static void _EmployeeSet_OnCollectionChanged(EmployeeSetListDetail1 s, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                }

                private static void _EmployeeSet_OnLoaded(EmployeeSetListDetail1 s, bool succeeded)
                {
                }

                private static void _OrderCollection_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<EmployeeSetListDetail1.DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EmployeeSetListDetail1, EmployeeSetListDetail1.DetailsClass, global::LightSwitchApplication.Order>.Data> c, EmployeeSetListDetail1.DetailsClass d, object sf)
                {
                    c(d, ref d._OrderCollection, sf);
                }

                private static void _OrderCollection_Validate(EmployeeSetListDetail1 s, ScreenValidationResultsBuilder r)
                {
                }

                private static Microsoft.LightSwitch.IDataServiceQueryable _OrderCollection_CreateQuery(EmployeeSetListDetail1.DetailsClass d, object[] args)
                {
                    return d.OrderCollectionQuery(((System.Nullable<System.DateTime>)(args[0])), ((System.Nullable<System.DateTime>)(args[1])));
                }

                private static void _OrderCollection_SelectionChanged(EmployeeSetListDetail1 s)
                {
                }

                private static void _OrderCollection_OnCollectionChanged(EmployeeSetListDetail1 s, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                }

                private static void _OrderCollection_OnLoaded(EmployeeSetListDetail1 s, bool succeeded)
                {
                }

                private static void _FromDate_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<EmployeeSetListDetail1.DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<EmployeeSetListDetail1, EmployeeSetListDetail1.DetailsClass, System.DateTime>.Data> c, EmployeeSetListDetail1.DetailsClass d, object sf)
                {
                    c(d, ref d._FromDate, sf);
                }

                private static void _FromDate_Validate(EmployeeSetListDetail1 s, ScreenValidationResultsBuilder r)
                {
                }

                private static void _FromDate_OnValueChanged(EmployeeSetListDetail1 s)
                {
                }

                private static void _ToDate_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<EmployeeSetListDetail1.DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<EmployeeSetListDetail1, EmployeeSetListDetail1.DetailsClass, System.DateTime>.Data> c, EmployeeSetListDetail1.DetailsClass d, object sf)
                {
                    c(d, ref d._ToDate, sf);
                }

                private static void _ToDate_Validate(EmployeeSetListDetail1 s, ScreenValidationResultsBuilder r)
                {
                }

                private static void _ToDate_OnValueChanged(EmployeeSetListDetail1 s)
                {
                }

                public static readonly Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EmployeeSetListDetail1, EmployeeSetListDetail1.DetailsClass, global::LightSwitchApplication.Employee>.Entry EmployeeSet = new Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EmployeeSetListDetail1, EmployeeSetListDetail1.DetailsClass, global::LightSwitchApplication.Employee>.Entry("EmployeeSet", new DetailsStub<EmployeeSetListDetail1.DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EmployeeSetListDetail1, EmployeeSetListDetail1.DetailsClass, global::LightSwitchApplication.Employee>.Data>(_EmployeeSet_Stub), new Action<EmployeeSetListDetail1, ScreenValidationResultsBuilder>(_EmployeeSet_Validate), new Func<EmployeeSetListDetail1.DetailsClass, object[], Microsoft.LightSwitch.IDataServiceQueryable>(_EmployeeSet_CreateQuery), new Action<EmployeeSetListDetail1>(_EmployeeSet_SelectionChanged), new Action<EmployeeSetListDetail1, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs>(_EmployeeSet_OnCollectionChanged), new Action<EmployeeSetListDetail1, bool>(_EmployeeSet_OnLoaded));
                public static readonly Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EmployeeSetListDetail1, EmployeeSetListDetail1.DetailsClass, global::LightSwitchApplication.Order>.Entry OrderCollection = new Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EmployeeSetListDetail1, EmployeeSetListDetail1.DetailsClass, global::LightSwitchApplication.Order>.Entry("OrderCollection", new DetailsStub<EmployeeSetListDetail1.DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EmployeeSetListDetail1, EmployeeSetListDetail1.DetailsClass, global::LightSwitchApplication.Order>.Data>(_OrderCollection_Stub), new Action<EmployeeSetListDetail1, ScreenValidationResultsBuilder>(_OrderCollection_Validate), new Func<EmployeeSetListDetail1.DetailsClass, object[], Microsoft.LightSwitch.IDataServiceQueryable>(_OrderCollection_CreateQuery), new Action<EmployeeSetListDetail1>(_OrderCollection_SelectionChanged), new Action<EmployeeSetListDetail1, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs>(_OrderCollection_OnCollectionChanged), new Action<EmployeeSetListDetail1, bool>(_OrderCollection_OnLoaded));
                public static readonly Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<EmployeeSetListDetail1, EmployeeSetListDetail1.DetailsClass, System.DateTime>.Entry FromDate = new Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<EmployeeSetListDetail1, EmployeeSetListDetail1.DetailsClass, System.DateTime>.Entry("FromDate", false, new DetailsStub<EmployeeSetListDetail1.DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<EmployeeSetListDetail1, EmployeeSetListDetail1.DetailsClass, System.DateTime>.Data>(_FromDate_Stub), new Action<EmployeeSetListDetail1, ScreenValidationResultsBuilder>(_FromDate_Validate), new Action<EmployeeSetListDetail1>(_FromDate_OnValueChanged));
                public static readonly Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<EmployeeSetListDetail1, EmployeeSetListDetail1.DetailsClass, System.DateTime>.Entry ToDate = new Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<EmployeeSetListDetail1, EmployeeSetListDetail1.DetailsClass, System.DateTime>.Entry("ToDate", false, new DetailsStub<EmployeeSetListDetail1.DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<EmployeeSetListDetail1, EmployeeSetListDetail1.DetailsClass, System.DateTime>.Data>(_ToDate_Stub), new Action<EmployeeSetListDetail1, ScreenValidationResultsBuilder>(_ToDate_Validate), new Action<EmployeeSetListDetail1>(_ToDate_OnValueChanged));
            }
            
            [EditorBrowsable(EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal sealed class CommandSetProperties
            {
            }
            
            [EditorBrowsable(EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal sealed class MethodSetProperties
            {
            }
        }
    }
}
