using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Details;
using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using Microsoft.LightSwitch.Framework.Client;
using IO = System.IO;



namespace LightSwitchApplication
{
    
/// <summary>
/// Documentation for LS_Query.Client
/// </summary>
[GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
public sealed class Application : ClientApplication<Application, global::LightSwitchApplication.Application.DetailsClass, global::LightSwitchApplication.DataWorkspace>
{
    [DebuggerNonUserCode()]
    public Application(Microsoft.LightSwitch.Model.IApplicationDefinition applicationDefinition) : 
            base(applicationDefinition)
    {
        Microsoft.LightSwitch.Details.Framework.Base.ApplicationDetails<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass>.Initialize(this);
    }
    /// <summary>
    /// Gets the current instance of the application.
    /// </summary>
    /// <returns>
    /// The current instance of the application.
    /// </returns>
    [DebuggerNonUserCode()]
    public new static global::LightSwitchApplication.Application Current
    {
        get
        {
            return ((global::LightSwitchApplication.Application)(ClientApplication<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass>.Current));
        }
    }

#region Methods

    
    /// <summary>
    /// Documentation for ShowEmployeeSetListDetail
    /// </summary>
    [DebuggerNonUserCode(), GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public void ShowEmployeeSetListDetail()
    {
        ((Microsoft.LightSwitch.Details.Client.IClientApplicationDetails)(this.Details)).InvokeMethod(((Microsoft.LightSwitch.Details.IApplicationMethod)(this.Details.Methods.ShowEmployeeSetListDetail)));
    }
    
    /// <summary>
    /// Documentation for ShowEmployeeSetListDetail1
    /// </summary>
    [DebuggerNonUserCode(), GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public void ShowEmployeeSetListDetail1()
    {
        ((Microsoft.LightSwitch.Details.Client.IClientApplicationDetails)(this.Details)).InvokeMethod(((Microsoft.LightSwitch.Details.IApplicationMethod)(this.Details.Methods.ShowEmployeeSetListDetail1)));
    }
#endregion


#region DetailsClass
    
    /// <summary>
    /// Documentation for LS_Query.Client
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode(), GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationDetails<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass, global::LightSwitchApplication.Application.DetailsClass.PropertySet, global::LightSwitchApplication.Application.DetailsClass.CommandSet, global::LightSwitchApplication.Application.DetailsClass.MethodSet>
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
private static readonly Microsoft.LightSwitch.Details.Framework.Base.ApplicationDetails<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass>.Entry __ApplicationEntry;

        private Microsoft.LightSwitch.Details.Framework.ApplicationMethod<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass>.Data _ShowEmployeeSetListDetailMethod;

        private Microsoft.LightSwitch.Details.Framework.ApplicationMethod<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass>.Data _ShowEmployeeSetListDetail1Method;

        private Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass>.Data _ShowEmployeeSetListDetailCommand;

        private Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass>.Data _ShowEmployeeSetListDetail1Command;
        
        static DetailsClass()
        {
            __ApplicationEntry = new Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationDetails<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass>.Entry(__Application_Initialized, __Application_LoggedIn);
            var commandEntry = CommandSetProperties.ShowEmployeeSetListDetail;
            var methodEntry = MethodSetProperties.ShowEmployeeSetListDetail;
        }
        
        private static void __Application_Initialized(global::LightSwitchApplication.Application application)
        {
        }
        
        private static void __Application_LoggedIn(global::LightSwitchApplication.Application application)
        {
        }

#region Interface

        /// <summary>
        /// Gets the <see cref="PropertySet"/> type for this instance. This is used to get or set property values on the application.
        /// </summary>
        /// <value>
        /// A <see cref="PropertySet"/> instance representing the current instance.
        /// </value>
        public new global::LightSwitchApplication.Application.DetailsClass.PropertySet Properties
        {
            get
            {
                return base.Properties;
            }
        }
        
        /// <summary>
        /// Gets the <see cref="CommandSet"/> type for this instance. This is used to get access to the commands available for application.
        /// </summary>
        /// <value>
        /// A <see cref="CommandSet"/> instance representing the current instance.
        /// </value>
        public new global::LightSwitchApplication.Application.DetailsClass.CommandSet Commands
        {
            get
            {
                return base.Commands;
            }
        }
        
        /// <summary>
        /// Gets the <see cref="MethodSet"/> type for this instance. This is used to get access to the methods available for application.
        /// </summary>
        /// <value>
        /// A <see cref="MethodSet"/> instance representing the current instance.
        /// </value>
        public new global::LightSwitchApplication.Application.DetailsClass.MethodSet Methods
        {
            get
            {
                return base.Methods;
            }
        }
#endregion

        
        protected override Microsoft.LightSwitch.Client.IScreenObject CreateScreen(string screenName, params object[] args)
        {
            switch (screenName)
            {
                case "EmployeeSetListDetail":
                    return global::LightSwitchApplication.EmployeeSetListDetail.CreateInstance();
                case "EmployeeSetListDetail1":
                    return global::LightSwitchApplication.EmployeeSetListDetail1.CreateInstance();
            }
            return base.CreateScreen(screenName, args);
        }

#region PropertySet
        
        /// <summary>
        /// Container type that represents the properties for application DetailsClass.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode(), GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationPropertySet<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass>
        {
        #region PropertySet()

        public PropertySet()
        {
        }
        #endregion
        }
#endregion

        #region PropertySetProperties
        
        /// <summary>
        /// This class wraps all of the state used to implement the PropertySetProperties of the DetailsClass type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode(), GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        internal sealed class PropertySetProperties
        {
            public PropertySetProperties()
            {
            }
        }
        #endregion

#region CommandSet
        
        /// <summary>
        /// Container type that represents the commands user code for application.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode(), GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public sealed class CommandSet : Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationCommandSet<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass>
        {
            public Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass> ShowEmployeeSetListDetail
            {
                get
                {
                    return ((Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass>)(base.GetItem(global::LightSwitchApplication.Application.DetailsClass.CommandSetProperties.ShowEmployeeSetListDetail)));
                }
            }
            
            public Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass> ShowEmployeeSetListDetail1
            {
                get
                {
                    return ((Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass>)(base.GetItem(global::LightSwitchApplication.Application.DetailsClass.CommandSetProperties.ShowEmployeeSetListDetail1)));
                }
            }
        #region CommandSet()

        public CommandSet()
        {
        }
        #endregion
        }
#endregion
        #region CommandSetProperties
        
        /// <summary>
        /// This class wraps all of the state used to implement the CommandSetProperties of the DetailsClass type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode(), GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        internal sealed class CommandSetProperties
        {
        #region Stubs
            
            private static void _ShowEmployeeSetListDetail_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.Application.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass>.Data> c, global::LightSwitchApplication.Application.DetailsClass d, object sf)
            {
                c(d, ref d._ShowEmployeeSetListDetailCommand, sf);
            }
            
            private static IExecutable _ShowEmployeeSetListDetail_CreateExecutableObject(global::LightSwitchApplication.Application.DetailsClass d)
            {
                return d.Methods.ShowEmployeeSetListDetail.CreateInvocation();
            }
            
            private static void _ShowEmployeeSetListDetail1_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.Application.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass>.Data> c, global::LightSwitchApplication.Application.DetailsClass d, object sf)
            {
                c(d, ref d._ShowEmployeeSetListDetail1Command, sf);
            }
            
            private static IExecutable _ShowEmployeeSetListDetail1_CreateExecutableObject(global::LightSwitchApplication.Application.DetailsClass d)
            {
                return d.Methods.ShowEmployeeSetListDetail1.CreateInvocation();
            }
        #endregion
        #region Instances
            
            public static readonly Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass>.Entry ShowEmployeeSetListDetail = new Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass>.Entry("ShowEmployeeSetListDetail", _ShowEmployeeSetListDetail_Stub, _ShowEmployeeSetListDetail_CreateExecutableObject);
            
            public static readonly Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass>.Entry ShowEmployeeSetListDetail1 = new Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass>.Entry("ShowEmployeeSetListDetail1", _ShowEmployeeSetListDetail1_Stub, _ShowEmployeeSetListDetail1_CreateExecutableObject);
        #endregion
        }
        #endregion

#region MethodSet
        
        /// <summary>
        /// Container type that represents the methods user code for application.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode(), GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public sealed class MethodSet : Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationMethodSet<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass>
        {
            public Microsoft.LightSwitch.Details.Framework.ApplicationMethod<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass> ShowEmployeeSetListDetail
            {
                get
                {
                    return ((Microsoft.LightSwitch.Details.Framework.ApplicationMethod<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass>)(base.GetItem(global::LightSwitchApplication.Application.DetailsClass.MethodSetProperties.ShowEmployeeSetListDetail)));
                }
            }
            
            public Microsoft.LightSwitch.Details.Framework.ApplicationMethod<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass> ShowEmployeeSetListDetail1
            {
                get
                {
                    return ((Microsoft.LightSwitch.Details.Framework.ApplicationMethod<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass>)(base.GetItem(global::LightSwitchApplication.Application.DetailsClass.MethodSetProperties.ShowEmployeeSetListDetail1)));
                }
            }
        #region MethodSet()

        public MethodSet()
        {
        }
        #endregion
        }
        #region MethodSetProperties
        
        /// <summary>
        /// This class wraps all of the state used to implement the MethodSetProperties of the DetailsClass type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode(), GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        internal sealed class MethodSetProperties
        {
        #region Stubs
            
            private static void _ShowEmployeeSetListDetail_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.Application.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.ApplicationMethod<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass>.Data> c, global::LightSwitchApplication.Application.DetailsClass d, object sf)
            {
                c(d, ref d._ShowEmployeeSetListDetailMethod, sf);
            }
            
            private static global::System.Exception _ShowEmployeeSetListDetail_CanInvoke(global::LightSwitchApplication.Application.DetailsClass d, global::System.Collections.ObjectModel.ReadOnlyCollection<object> args, global::System.Exception ex)
            {
                return null;
            }
            
            private static void _ShowEmployeeSetListDetail_InvokeMethod(global::LightSwitchApplication.Application.DetailsClass d, global::System.Collections.ObjectModel.ReadOnlyCollection<object> args)
            {
                d.ShowScreen("LightSwitchApplication:EmployeeSetListDetail", ()=>global::LightSwitchApplication.EmployeeSetListDetail.CreateInstance(), args);
            }
            
            private static void _ShowEmployeeSetListDetail1_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.Application.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.ApplicationMethod<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass>.Data> c, global::LightSwitchApplication.Application.DetailsClass d, object sf)
            {
                c(d, ref d._ShowEmployeeSetListDetail1Method, sf);
            }
            
            private static global::System.Exception _ShowEmployeeSetListDetail1_CanInvoke(global::LightSwitchApplication.Application.DetailsClass d, global::System.Collections.ObjectModel.ReadOnlyCollection<object> args, global::System.Exception ex)
            {
                return null;
            }
            
            private static void _ShowEmployeeSetListDetail1_InvokeMethod(global::LightSwitchApplication.Application.DetailsClass d, global::System.Collections.ObjectModel.ReadOnlyCollection<object> args)
            {
                d.ShowScreen("LightSwitchApplication:EmployeeSetListDetail1", ()=>global::LightSwitchApplication.EmployeeSetListDetail1.CreateInstance(), args);
            }
        #endregion
        #region Instances
            
            public static readonly Microsoft.LightSwitch.Details.Framework.ApplicationMethod<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass>.Entry ShowEmployeeSetListDetail = new Microsoft.LightSwitch.Details.Framework.ApplicationMethod<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass>.Entry("ShowEmployeeSetListDetail", _ShowEmployeeSetListDetail_Stub, _ShowEmployeeSetListDetail_CanInvoke, _ShowEmployeeSetListDetail_InvokeMethod);
            
            public static readonly Microsoft.LightSwitch.Details.Framework.ApplicationMethod<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass>.Entry ShowEmployeeSetListDetail1 = new Microsoft.LightSwitch.Details.Framework.ApplicationMethod<global::LightSwitchApplication.Application, global::LightSwitchApplication.Application.DetailsClass>.Entry("ShowEmployeeSetListDetail1", _ShowEmployeeSetListDetail1_Stub, _ShowEmployeeSetListDetail1_CanInvoke, _ShowEmployeeSetListDetail1_InvokeMethod);
        #endregion
        }
        #endregion
    }
#endregion

}
#endregion
}
