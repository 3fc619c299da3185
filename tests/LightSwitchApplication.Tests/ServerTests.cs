/*
 * Tests the server side without the client: change sets go straight into the domain service
 * through Submit, and reads go through either the domain service's query or a server data
 * workspace of the shared application. The stored entities are the server's own Employee and Order
 * classes, aliased as StoredEmployee and StoredOrder, while the server workspace returns
 * ApplicationData entities with navigation. Every test builds new rows and looks them up by the Id
 * that the submit assigns, because all tests share one store. One test runs in a separate
 * AppDomain without the usual configuration to see how a read fails when the _IntrinsicData
 * setting cannot be found.
 */
extern alias server;

using System;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Server;
using Microsoft.LightSwitch.Internal;
using Xunit;
using DomainService = server::LightSwitchApplication.Implementation.ApplicationDataDomainService;
using StoredEmployee = server::ApplicationData.Implementation.Employee;
using StoredOrder = server::ApplicationData.Implementation.Order;

namespace LightSwitchApplication.Tests
{
    /// <summary>The server side: the server part's exports, its domain service, and data workspaces of the server application.</summary>
    public class ServerTests
    {
        public ServerTests()
        {
            // Composes both sides before the test body runs; only the first call does any work.
            Parts.Start();
        }

        private static void Submit(params ChangeSetEntry[] entries)
        {
            // A new domain service for each call, so nothing carries over between submits; entries
            // that depend on each other, like an order and its employee, go into the same call.
            new DomainService().Submit(new ChangeSet(entries));
        }

        private static ApplicationData ServerData()
        {
            // Each call makes a new server workspace, so reads are not served from an earlier
            // workspace's cache.
            return Parts.ServerApplication.CreateDataWorkspace().ApplicationData;
        }

        [Fact]
        public void DataServiceFactoryExportedByTheServerPartMakesTheApplicationDataService()
        {
            // Resolved from the server part's container; the exported factory must map the
            // ApplicationData type to the ApplicationDataService class.
            var factory = Parts.Server.GetExportedValue<IDataServiceFactory>();

            Assert.IsType<server::LightSwitchApplication.ApplicationDataService>(factory.CreateDataService(typeof(ApplicationData)));
        }

        [Fact]
        public void InsertedEmployeeAndOrdersAreReadBackThroughTheQueryAndTheNavigation()
        {
            var employee = new StoredEmployee { LastName = "Inserted", FirstName = "Ina" };
            var first = new StoredOrder { OrderDate = new DateTime(2024, 1, 5), Employee = employee };
            var second = new StoredOrder { OrderDate = new DateTime(2024, 3, 10), Employee = employee };

            // The orders refer to the employee object rather than an Id, so all three go in one
            // change set; after the submit, each entity carries its assigned Id.
            Submit(new ChangeSetEntry(employee, null, DomainOperation.Insert), new ChangeSetEntry(first, null, DomainOperation.Insert), new ChangeSetEntry(second, null, DomainOperation.Insert));

            // Read once through the domain service's query and once through a workspace, so both
            // paths are covered.
            Assert.Contains(new DomainService().EmployeeSet_All(string.Empty), e => e.Id == employee.Id && e.LastName == "Inserted");
            Employee read = ServerData().EmployeeSet.Single(e => e.Id == employee.Id);
            Assert.Equal(new[] { first.Id, second.Id }, read.OrderCollection.Select(o => o.Id).OrderBy(id => id));
            Assert.All(read.OrderCollection, o => Assert.Same(read, o.Employee));
        }

        [Fact]
        public void UpdateAndDeleteChangeTheStoredRows()
        {
            var employee = new StoredEmployee { LastName = "Before", FirstName = "Una" };
            var order = new StoredOrder { OrderDate = new DateTime(2024, 2, 1), Employee = employee };
            Submit(new ChangeSetEntry(employee, null, DomainOperation.Insert), new ChangeSetEntry(order, null, DomainOperation.Insert));

            // An update carries the new state together with the original, and both need the stored
            // Id.
            var changed = new StoredEmployee { Id = employee.Id, LastName = "After", FirstName = "Una" };
            var original = new StoredEmployee { Id = employee.Id, LastName = "Before", FirstName = "Una" };
            // The deleted order names its employee by the Employee_Order key value instead of
            // through the navigation.
            var deleted = new StoredOrder { Id = order.Id, OrderDate = order.OrderDate, Employee_Order = employee.Id };
            Submit(new ChangeSetEntry(changed, original, DomainOperation.Update), new ChangeSetEntry(deleted, null, DomainOperation.Delete));

            ApplicationData data = ServerData();
            Assert.Equal("After", data.EmployeeSet_Single(employee.Id).LastName);
            Assert.Null(data.OrderSet_SingleOrDefault(order.Id));
        }

        [Fact]
        public void SingleFailsOnAMissingIdWhereSingleOrDefaultGivesNothing()
        {
            var employee = new StoredEmployee { LastName = "Single", FirstName = "Sid" };
            Submit(new ChangeSetEntry(employee, null, DomainOperation.Insert));
            ApplicationData data = ServerData();

            Assert.Equal("Single", data.EmployeeSet_Single(employee.Id).LastName);
            Assert.Equal("Single", data.EmployeeSet_SingleOrDefault(employee.Id).LastName);
            Assert.Throws<InvalidOperationException>(() => data.EmployeeSet_Single(int.MaxValue));
            Assert.Null(data.EmployeeSet_SingleOrDefault(int.MaxValue));
        }

        [Fact]
        public void EmployeeWithoutLastNameIsRefusedAndNothingIsStored()
        {
            // The LastName setter itself throws on null, before any submit happens.
            Assert.Throws<ConstraintException>(() => new StoredEmployee { LastName = null });

            var employee = new StoredEmployee { FirstName = "Nameless" };
            // Leaving LastName unset gets past construction but is refused at submit, and the
            // query below shows that no row was stored.
            Assert.Throws<ConstraintException>(() => Submit(new ChangeSetEntry(employee, null, DomainOperation.Insert)));

            Assert.DoesNotContain(new DomainService().EmployeeSet_All(string.Empty), e => e.FirstName == "Nameless");
        }

        [Fact]
        public void OrderWithoutEmployeeIsRefusedAndAnEmployeeIsDeletedOnlyWithItsOrders()
        {
            var orphan = new StoredOrder { OrderDate = new DateTime(2024, 4, 1) };
            // An order without an employee is refused at submit, and no row exists for it
            // afterwards.
            Assert.Throws<ConstraintException>(() => Submit(new ChangeSetEntry(orphan, null, DomainOperation.Insert)));
            Assert.Null(ServerData().OrderSet_SingleOrDefault(orphan.Id));

            var employee = new StoredEmployee { LastName = "Kept", FirstName = "Kim" };
            var order = new StoredOrder { OrderDate = new DateTime(2024, 4, 2), Employee = employee };
            Submit(new ChangeSetEntry(employee, null, DomainOperation.Insert), new ChangeSetEntry(order, null, DomainOperation.Insert));
            // Deleting an employee that still has an order is refused, and the employee remains
            // stored.
            Assert.Throws<ConstraintException>(() => Submit(new ChangeSetEntry(new StoredEmployee { Id = employee.Id, LastName = "Kept", FirstName = "Kim" }, null, DomainOperation.Delete)));
            Assert.NotNull(ServerData().EmployeeSet_SingleOrDefault(employee.Id));

            // Deleting the order and its employee in one change set, with the order first,
            // succeeds.
            Submit(new ChangeSetEntry(new StoredOrder { Id = order.Id, OrderDate = order.OrderDate, Employee_Order = employee.Id }, null, DomainOperation.Delete),
                new ChangeSetEntry(new StoredEmployee { Id = employee.Id, LastName = "Kept", FirstName = "Kim" }, null, DomainOperation.Delete));
            Assert.Null(ServerData().EmployeeSet_SingleOrDefault(employee.Id));
        }

        [Fact]
        public void CanInformationCombinesTheEntitySetEntries()
        {
            var service = new DomainService();

            // The four bits 1, 2, 4 and 8 OR together to 15, the combined value expected for
            // OrderSet.
            Assert.Equal(1 | 2 | 4 | 8, service.__GetEntitySetCanInformation("OrderSet"));
            Assert.True(service.__CanExecuteOperation("SaveChanges"));
        }

        [Fact]
        public void MissingIntrinsicDataSettingIsRefusedByName()
        {
            // A separate AppDomain pointed at a configuration file named none.config, so the
            // server reads its settings from that file instead of the test run's own
            // configuration.
            AppDomain domain = AppDomain.CreateDomain("without settings", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = "none.config" });
            try
            {
                // DoCallBack runs the static method inside the other domain; only the message
                // string comes back, through that domain's data slot.
                domain.DoCallBack(ReadEmployeesWithoutSettings);

                // If no InvalidOperationException was thrown, the slot stays null and this check
                // fails.
                Assert.Contains("'_IntrinsicData' is missing", (string)domain.GetData("error"));
            }
            finally
            {
                // Unloading in finally releases the domain and everything loaded into it, even
                // when the assertion fails.
                AppDomain.Unload(domain);
            }
        }

        private static void ReadEmployeesWithoutSettings()
        {
            try
            {
                // ToList makes the read actually run here, inside the other domain.
                ServerData().EmployeeSet.ToList();
            }
            catch (InvalidOperationException e)
            {
                // Only the message is handed out, as a string stored on the domain, rather than
                // the exception object itself.
                AppDomain.CurrentDomain.SetData("error", e.Message);
            }
        }
    }
}
