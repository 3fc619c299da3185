namespace LightSwitchApplication
{
    using System;
    using System.Collections.Generic;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Framework.Client;
    using Microsoft.LightSwitch.Presentation;
    using Microsoft.LightSwitch.Presentation.Implementation;
    using Microsoft.LightSwitch.Framework;
    using Microsoft.LightSwitch.Framework.Internal;
    using Microsoft.LightSwitch.Details.Framework.Client;
    using Microsoft.LightSwitch.Details;
    using Microsoft.LightSwitch.Details.Framework;
    using Microsoft.LightSwitch.Details.Framework.Base;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class EmployeeSetListDetail : Microsoft.LightSwitch.Framework.Client.ScreenObject<EmployeeSetListDetail, EmployeeSetListDetail.DetailsClass>
    {
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        EmployeeSetListDetail() : 
                base("LightSwitchApplication:EmployeeSetListDetail")
        {
            Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EmployeeSetListDetail, EmployeeSetListDetail.DetailsClass>.Initialize(this);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static EmployeeSetListDetail CreateInstance()
        {
            return new EmployeeSetListDetail();
        }

        /// <summary>
        /// Gets the application instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private LightSwitchApplication.Application Application
        {
            get
            {
                return LightSwitchApplication.Application.Current;
            }
        }
        /// <summary>
        /// Gets the data workspace, which provides access to the data services available to the screen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private LightSwitchApplication.DataWorkspace DataWorkspace
        {
            get
            {
                return ((LightSwitchApplication.DataWorkspace)(((Microsoft.LightSwitch.Details.Client.IScreenDetails)(this.Details)).DataWorkspace));
            }
        }
        /// <summary>
        /// Gets the collection bound to the EmployeeSet screen collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public Microsoft.LightSwitch.Framework.Client.VisualCollection<LightSwitchApplication.Employee> EmployeeSet
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EmployeeSetListDetail, EmployeeSetListDetail.DetailsClass>.GetValue<LightSwitchApplication.Employee>(this, EmployeeSetListDetail.DetailsClass.PropertySetProperties.EmployeeSet);
            }
        }
        /// <summary>
        /// Gets the OrderCollection screen collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public Microsoft.LightSwitch.Framework.Client.VisualCollection<LightSwitchApplication.Order> OrderCollection
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EmployeeSetListDetail, EmployeeSetListDetail.DetailsClass>.GetValue<LightSwitchApplication.Order>(this, EmployeeSetListDetail.DetailsClass.PropertySetProperties.OrderCollection);
            }
        }

        /// <summary>
        /// State and behavior specific to the screen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EmployeeSetListDetail, EmployeeSetListDetail.DetailsClass, EmployeeSetListDetail.DetailsClass.PropertySet, EmployeeSetListDetail.DetailsClass.CommandSet, EmployeeSetListDetail.DetailsClass.MethodSet>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EmployeeSetListDetail, EmployeeSetListDetail.DetailsClass>.Entry __EmployeeSetListDetailEntry;
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EmployeeSetListDetail, EmployeeSetListDetail.DetailsClass, LightSwitchApplication.Employee>.Data _EmployeeSet;
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EmployeeSetListDetail, EmployeeSetListDetail.DetailsClass, LightSwitchApplication.Order>.Data _OrderCollection;

            static DetailsClass()
            {
                __EmployeeSetListDetailEntry = new Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<EmployeeSetListDetail, EmployeeSetListDetail.DetailsClass>.Entry(__EmployeeSetListDetail_InvokeInitializeDataWorkspace, __EmployeeSetListDetail_InvokeSavingEvent, __EmployeeSetListDetail_InvokeSavedEvent, __EmployeeSetListDetail_InvokeClosingEvent, __EmployeeSetListDetail_InvokeCreated, __EmployeeSetListDetail_InvokeActivated, __EmployeeSetListDetail_InvokeSaveErrorEvent);
                Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EmployeeSetListDetail, EmployeeSetListDetail.DetailsClass, LightSwitchApplication.Employee>.Entry propertyEntry = EmployeeSetListDetail.DetailsClass.PropertySetProperties.EmployeeSet;
            }

            private static void __EmployeeSetListDetail_InvokeInitializeDataWorkspace(EmployeeSetListDetail s, System.Collections.Generic.List<Microsoft.LightSwitch.IDataService> saveChangesTo)
            {
            }

            private static bool __EmployeeSetListDetail_InvokeSavingEvent(EmployeeSetListDetail s)
            {
                return false;
            }

            private static void __EmployeeSetListDetail_InvokeSavedEvent(EmployeeSetListDetail s)
            {
            }

            private static bool __EmployeeSetListDetail_InvokeClosingEvent(EmployeeSetListDetail s)
            {
                return false;
            }

            private static void __EmployeeSetListDetail_InvokeCreated(EmployeeSetListDetail s)
            {
            }

            private static void __EmployeeSetListDetail_InvokeActivated(EmployeeSetListDetail s)
            {
            }

            private static bool __EmployeeSetListDetail_InvokeSaveErrorEvent(EmployeeSetListDetail s, System.Exception ex)
            {
                return false;
            }

            public DetailsClass()
            {
            }
            new public EmployeeSetListDetail.DetailsClass.PropertySet Properties
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                get
                {
                    return base.Properties;
                }
            }
            new public EmployeeSetListDetail.DetailsClass.CommandSet Commands
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                get
                {
                    return base.Commands;
                }
            }
            new public EmployeeSetListDetail.DetailsClass.MethodSet Methods
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                get
                {
                    return base.Methods;
                }
            }

            Microsoft.LightSwitch.IDataServiceQueryable EmployeeSetQuery()
            {
                return this.Screen.DataWorkspace.ApplicationData.EmployeeSet;
            }

            Microsoft.LightSwitch.IDataServiceQueryable OrderCollectionQuery()
            {
                if ((this.Screen.EmployeeSet.SelectedItem == null))
                {
                    return null;
                }
                Microsoft.LightSwitch.IDataServiceQueryable<LightSwitchApplication.Order> loader = ((Microsoft.LightSwitch.IDataServiceQueryable<LightSwitchApplication.Order>)(((Microsoft.LightSwitch.Details.ILoadableProperty)(this.Screen.EmployeeSet.SelectedItem.Details.Properties.OrderCollection)).Loader));
                if ((loader == null))
                {
                    return null;
                }
                return Microsoft.LightSwitch.DataServiceQueryable.Include<LightSwitchApplication.Order>(loader, "Employee");
            }
            /// <summary>
            /// Provides strongly typed access to the set of properties
            /// for the screen.
            /// </summary>
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Client.ScreenPropertySet<EmployeeSetListDetail, EmployeeSetListDetail.DetailsClass>
            {
                /// <summary>
                /// Gets the EmployeeSet screen collection.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EmployeeSetListDetail, EmployeeSetListDetail.DetailsClass, LightSwitchApplication.Employee> EmployeeSet
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EmployeeSetListDetail, EmployeeSetListDetail.DetailsClass, LightSwitchApplication.Employee>)(this.GetItem(EmployeeSetListDetail.DetailsClass.PropertySetProperties.EmployeeSet)));
                    }
                }
                /// <summary>
                /// Gets the OrderCollection screen collection.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EmployeeSetListDetail, EmployeeSetListDetail.DetailsClass, LightSwitchApplication.Order> OrderCollection
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EmployeeSetListDetail, EmployeeSetListDetail.DetailsClass, LightSwitchApplication.Order>)(this.GetItem(EmployeeSetListDetail.DetailsClass.PropertySetProperties.OrderCollection)));
                    }
                }
            }
            /// <summary>
            /// Provides strongly typed access to the set of commands
            /// for the screen.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public sealed class CommandSet : Microsoft.LightSwitch.Details.Framework.Client.ScreenCommandSet<EmployeeSetListDetail, EmployeeSetListDetail.DetailsClass>
            {
                public CommandSet()
                {
                }
            }
            /// <summary>
            /// Provides strongly typed access to the set of methods
            /// for the screen.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public sealed class MethodSet : Microsoft.LightSwitch.Details.Framework.Client.ScreenMethodSet<EmployeeSetListDetail, EmployeeSetListDetail.DetailsClass>
            {
                public MethodSet()
                {
                }
            }
            /// <summary>
            /// Provides definitions of the properties of the PropertySet
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            internal sealed class PropertySetProperties
            {
                static void _EmployeeSet_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<EmployeeSetListDetail.DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EmployeeSetListDetail, EmployeeSetListDetail.DetailsClass, LightSwitchApplication.Employee>.Data> c, EmployeeSetListDetail.DetailsClass d, object sf)
                {
                    c(d, ref d._EmployeeSet, sf);
                }
                static void _EmployeeSet_Validate(EmployeeSetListDetail s, Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder r)
                {
                }
                static Microsoft.LightSwitch.IDataServiceQueryable _EmployeeSet_CreateQuery(EmployeeSetListDetail.DetailsClass d, object[] args)
                {
                    return d.EmployeeSetQuery();
                }
                static void _EmployeeSet_SelectionChanged(EmployeeSetListDetail s)
                {
                }
                static void _EmployeeSet_OnCollectionChanged(EmployeeSetListDetail s, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                }
                static void _EmployeeSet_OnLoaded(EmployeeSetListDetail s, bool succeeded)
                {
                }
                static void _OrderCollection_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<EmployeeSetListDetail.DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EmployeeSetListDetail, EmployeeSetListDetail.DetailsClass, LightSwitchApplication.Order>.Data> c, EmployeeSetListDetail.DetailsClass d, object sf)
                {
                    c(d, ref d._OrderCollection, sf);
                }
                static void _OrderCollection_Validate(EmployeeSetListDetail s, Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder r)
                {
                }
                static Microsoft.LightSwitch.IDataServiceQueryable _OrderCollection_CreateQuery(EmployeeSetListDetail.DetailsClass d, object[] args)
                {
                    return d.OrderCollectionQuery();
                }
                static void _OrderCollection_SelectionChanged(EmployeeSetListDetail s)
                {
                }
                static void _OrderCollection_OnCollectionChanged(EmployeeSetListDetail s, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                }
                static void _OrderCollection_OnLoaded(EmployeeSetListDetail s, bool succeeded)
                {
                }
                public static readonly Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EmployeeSetListDetail, EmployeeSetListDetail.DetailsClass, LightSwitchApplication.Employee>.Entry EmployeeSet = new Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EmployeeSetListDetail, EmployeeSetListDetail.DetailsClass, LightSwitchApplication.Employee>.Entry("EmployeeSet", _EmployeeSet_Stub, _EmployeeSet_Validate, _EmployeeSet_CreateQuery, _EmployeeSet_SelectionChanged, _EmployeeSet_OnCollectionChanged, _EmployeeSet_OnLoaded);
                public static readonly Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EmployeeSetListDetail, EmployeeSetListDetail.DetailsClass, LightSwitchApplication.Order>.Entry OrderCollection = new Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<EmployeeSetListDetail, EmployeeSetListDetail.DetailsClass, LightSwitchApplication.Order>.Entry("OrderCollection", _OrderCollection_Stub, _OrderCollection_Validate, _OrderCollection_CreateQuery, _OrderCollection_SelectionChanged, _OrderCollection_OnCollectionChanged, _OrderCollection_OnLoaded);
            }
            /// <summary>
            /// Provides definitions of the commands of the CommandSet
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            internal sealed class CommandSetProperties
            {
                public CommandSetProperties()
                {
                }
            }
            /// <summary>
            /// Provides definitions of the methods of the MethodSet
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            internal sealed class MethodSetProperties
            {
                public MethodSetProperties()
                {
                }
            }
        }
    }
}
