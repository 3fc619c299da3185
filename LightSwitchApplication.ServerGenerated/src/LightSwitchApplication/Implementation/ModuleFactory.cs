using System.Diagnostics;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Composition;
using Microsoft.LightSwitch.Framework.Base;

namespace LightSwitchApplication.Implementation
{
    /// <summary>
    /// Provides a callback that allows LightSwitch to obtain the module of <see cref="Application"/>.
    /// 
    /// This object should not be used directly by application code.
    /// </summary>
    [DebuggerNonUserCode]
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0"), EditorBrowsable(EditorBrowsableState.Never)]
    [Export(typeof(Microsoft.LightSwitch.IModuleFactory))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [ModuleFactoryAttribute("LightSwitchApplication")]
    public sealed class ModuleFactory : Microsoft.LightSwitch.Framework.Base.ModuleFactory
    {
        /// <summary>
        /// Get the module for the given module definition.
        /// </summary>
        /// <param name="moduleDefinition">The module definition.</param>
        /// <returns>The current <see cref="Application"/>.</returns>
        public override Microsoft.LightSwitch.IModule GetModule(Microsoft.LightSwitch.Model.IModuleDefinition moduleDefinition)
        {
            return Application.Current;
        }
    }
}
