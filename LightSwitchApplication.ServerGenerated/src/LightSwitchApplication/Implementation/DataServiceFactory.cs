using System;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.ComponentModel.Composition;
using Microsoft.LightSwitch.ServerGenerated.Implementation;
using Microsoft.LightSwitch.ServerGenerated;

namespace LightSwitchApplication.Implementation
{
    /// <summary>
    /// Provides callbacks that allow LightSwitch to construct instances of the server-generated data service implementations.
    /// </summary>
    [Export(typeof(Microsoft.LightSwitch.Internal.IDataServiceFactory))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [DebuggerNonUserCode]
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public class DataServiceFactory : Microsoft.LightSwitch.ServerGenerated.Implementation.DataServiceFactory
    {
        /// <summary>
        /// Construct an instance of an <see cref="IDataService"/> type, given its <see cref="Type"/>.
        /// </summary>
        /// <param name="dataServiceType">The <see cref="Type"/> of the <see cref="IDataService"/> instance to create.</param>
        /// <returns>The constructed <see cref="IDataService"/>.</returns>
        protected override Microsoft.LightSwitch.IDataService CreateDataService(Type dataServiceType)
        {
            if (dataServiceType == typeof(LightSwitchApplication.ApplicationData))
            {
                return new LightSwitchApplication.ApplicationDataService();
            }
            return base.CreateDataService(dataServiceType);
        }

        /// <summary>
        /// Construct an instance of the server-side implementation for a given <see cref="IDataService"/> instance.
        /// </summary>
        /// <param name="dataService">The <see cref="IDataService"/> instance for which to construct the implementation.</param>
        /// <returns>The constructed <see cref="IDataServiceImplementation"/>.</returns>
        protected override Microsoft.LightSwitch.Internal.IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService)
        {
            if (typeof(TDataService) == typeof(LightSwitchApplication.ApplicationData))
            {
                return new LightSwitchApplication.Implementation.ApplicationDataServiceImplementation((Microsoft.LightSwitch.IDataService)dataService);
            }
            return base.CreateDataServiceImplementation<TDataService>(dataService);
        }
    }
}
