namespace LightSwitchApplication.Implementation
{
    using ApplicationData = global::ApplicationData;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.ServerGenerated;
    using System;
    using System.ComponentModel.Composition;
    using System.Linq;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using Microsoft.LightSwitch.Internal;

    [PartCreationPolicy(CreationPolicy.Shared)]
    [Export(typeof(ITypeMappingProvider))]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public class __TypeMapping : ITypeMappingProvider
    {
        
        Type ITypeMappingProvider.GetImplementationType(Type definitionType)
        {
            if (typeof(LightSwitchApplication.Employee) == definitionType)
            {
                return typeof(ApplicationData.Implementation.Employee);
            }
            if (typeof(LightSwitchApplication.Order) == definitionType)
            {
                return typeof(ApplicationData.Implementation.Order);
            }
            return null;
        }
    }
}
