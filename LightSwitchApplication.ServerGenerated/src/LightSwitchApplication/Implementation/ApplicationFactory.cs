using System.Diagnostics;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Composition;

namespace LightSwitchApplication.Implementation
{
    /// <summary>
    /// Provides a callback that allows LightSwitch to construct an instance of <see cref="Application"/>.
    /// 
    /// This object should not be used directly by application code.
    /// </summary>
    [DebuggerNonUserCode]
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0"), EditorBrowsable(EditorBrowsableState.Never)]
    [Export(typeof(Microsoft.LightSwitch.ServerGenerated.IServerApplicationFactory))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public sealed class ApplicationFactory : Microsoft.LightSwitch.ServerGenerated.Implementation.ServerApplicationFactory
    {
        /// <summary>
        /// Construct an instance of the <see cref="Application"/> type.
        /// </summary>
        /// <param name="applicationDefinition"><see cref="IApplicationDefinition"/> used for constructing the <see cref="Application"/>.</param>
        /// <param name="logicDispatcher"><see cref="IDispatcher"/> used for constructing the <see cref="Application"/>.</param>
        /// <returns>A new instance of the <see cref="Application"/> type.</returns>
        protected override Microsoft.LightSwitch.Server.IServerApplication CreateApplication(Microsoft.LightSwitch.Model.IApplicationDefinition applicationDefinition, Microsoft.LightSwitch.Threading.IDispatcher logicDispatcher)
        {
            return new Application(applicationDefinition, logicDispatcher);
        }
    }
}
