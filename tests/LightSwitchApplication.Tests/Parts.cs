/*
 * Composes the server and client parts once per test run through MEF catalogs, builds one
 * application on each side, and gives tests fresh client workspaces plus a helper that saves an
 * employee with orders. All of this is static state shared by every test class, so parallel test
 * runs are turned off below, and tests find their rows by the returned Id or by unique names. The
 * extern aliases keep the server and client assemblies apart where both define the same type
 * names.
 */
extern alias client;
extern alias server;

using System;
using System.ComponentModel.Composition.Hosting;
using LightSwitchApplication;
using Microsoft.LightSwitch.ClientGenerated;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.ServerGenerated;
using Microsoft.LightSwitch.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LightSwitchApplication.Tests
{
    /// <summary>Both sides composed and started once, as the host does it.</summary>
    internal static class Parts
    {
        internal static readonly CompositionContainer Server = new CompositionContainer(new AssemblyCatalog(typeof(server::LightSwitchApplication.Implementation.ApplicationDataDomainService).Assembly));
        /// <summary>
        /// Static initializers run in textual order, so Server is already composed when this reads
        /// the factory and the definition loader from it.
        /// </summary>
        internal static readonly server::LightSwitchApplication.Application ServerApplication = (server::LightSwitchApplication.Application)Server.GetExportedValue<IServerApplicationFactory>()
            .CreateApplication(ApplicationDefinition.Load(Server.GetExportedValue<IApplicationDefinitionLoaderService>()), new Dispatcher());

        internal static readonly CompositionContainer Client = new CompositionContainer(new AssemblyCatalog(typeof(client::LightSwitchApplication.Implementation.ApplicationData).Assembly));
        /// <summary>
        /// Same order on the client side: Client must exist before the factory is taken from it.
        /// </summary>
        internal static readonly client::LightSwitchApplication.Application ClientApplication = (client::LightSwitchApplication.Application)Client.GetExportedValue<IClientApplicationFactory>()
            .CreateApplication(ApplicationDefinition.Load(Client.GetExportedValue<IApplicationDefinitionLoaderService>()));

        /// <summary>
        /// The explicit static constructor keeps the type from being marked beforefieldinit, so the
        /// four initializers run exactly at the first use of Parts, such as a call to Start.
        /// </summary>
        static Parts()
        {
        }

        /// <summary>Makes sure that both sides started (the static constructor runs first).</summary>
        internal static void Start()
        {
        }

        /// <summary>A new client data workspace's data service.</summary>
        internal static ApplicationData ClientData()
        {
            // Each call makes a new data workspace, so entities loaded or changed in one are not
            // seen by another until they are saved.
            return ClientApplication.CreateDataWorkspace().ApplicationData;
        }

        /// <summary>Saves, through the client, an employee with an order on each date; gives its Id.</summary>
        internal static int SaveEmployee(string lastName, params DateTime[] orderDates)
        {
            ApplicationData data = ClientData();
            Employee employee = data.EmployeeSet.AddNew();
            employee.LastName = lastName;
            employee.FirstName = "Test";
            // With no dates given, the employee is saved alone.
            foreach (DateTime date in orderDates)
            {
                Order order = data.OrderSet.AddNew();
                order.OrderDate = date;
                order.Employee = employee;
            }
            // One save sends the employee and all its orders together; Id is read only after it,
            // once the save has filled it in.
            data.SaveChanges();
            return employee.Id;
        }

        private sealed class Dispatcher : IDispatcher
        {
            public void Invoke(Action operation)
            {
                // Runs the operation at once on the caller's thread, so any work handed to the
                // dispatcher is finished before the call returns.
                operation();
            }
        }
    }
}
