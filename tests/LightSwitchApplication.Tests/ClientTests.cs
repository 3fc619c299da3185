/*
 * Exercises the client data path end to end: each test writes through a fresh client workspace
 * from Parts, saves, then reads back through another fresh workspace so that results come from the
 * server rather than from entities already held in memory. The constructor makes Parts compose
 * both sides before any test body runs.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace LightSwitchApplication.Tests
{
    /// <summary>The client side: client data workspaces, through the domain context, to the server.</summary>
    public class ClientTests
    {
        public ClientTests()
        {
            // xUnit builds a new instance for every test, so this runs before each one, but only
            // the first call sets anything up.
            Parts.Start();
        }

        [Fact]
        public void EmployeeWithTwoOrdersIsSavedAndReadBackWithTheOrdersEmployee()
        {
            int id = Parts.SaveEmployee("Client", new DateTime(2024, 1, 5), new DateTime(2024, 3, 10));

            Employee read = Parts.ClientData().EmployeeSet_Single(id);
            Assert.Equal("Client", read.LastName);
            // Sorted by date because the order of the collection is not part of what is checked.
            Assert.Equal(new[] { new DateTime(2024, 1, 5), new DateTime(2024, 3, 10) }, read.OrderCollection.Select(o => o.OrderDate).OrderBy(d => d));
            // Each order's navigation must lead back to the very same Employee instance this
            // workspace holds.
            Assert.All(read.OrderCollection, o => Assert.Same(read, o.Employee));
        }

        [Fact]
        public void EditedAndDeletedEntitiesAreSaved()
        {
            int id = Parts.SaveEmployee("Edit", new DateTime(2024, 1, 5));
            ApplicationData data = Parts.ClientData();
            Employee employee = data.EmployeeSet_Single(id);
            Order order = employee.OrderCollection.Single();
            employee.Email = "edit@example.com";
            // Delete only marks the order; nothing reaches the server until SaveChanges below
            // sends the edit and the deletion.
            order.Delete();

            data.SaveChanges();

            // A fresh workspace, so the checks see stored rows rather than this workspace's cached
            // state.
            ApplicationData again = Parts.ClientData();
            Assert.Equal("edit@example.com", again.EmployeeSet_Single(id).Email);
            Assert.Null(again.OrderSet_SingleOrDefault(order.Id));
            Assert.Empty(again.EmployeeSet_Single(id).OrderCollection);
        }

        [Fact]
        public void SingleFailsOnAMissingIdWhereSingleOrDefaultGivesNothing()
        {
            ApplicationData data = Parts.ClientData();

            // int.MaxValue serves as an id that no saved order is expected to have.
            Assert.Throws<InvalidOperationException>(() => data.OrderSet_Single(int.MaxValue));
            Assert.Null(data.OrderSet_SingleOrDefault(int.MaxValue));
        }

        [Fact]
        public void EmployeeWithoutLastNameComesBackAsAnErrorAndNothingIsStored()
        {
            ApplicationData data = Parts.ClientData();
            Employee employee = data.EmployeeSet.AddNew();
            employee.FirstName = "Lastless";

            // The save is refused because LastName was never set.
            Assert.Throws<ConstraintException>(() => data.SaveChanges());

            Assert.DoesNotContain(Parts.ClientData().EmployeeSet, e => e.FirstName == "Lastless");
        }

        [Fact]
        public void OrderDateIsCutToItsDate()
        {
            Order order = Parts.ClientData().OrderSet.AddNew();

            order.OrderDate = new DateTime(2024, 5, 6, 13, 30, 0);

            // The time of day is dropped: 13:30 on 6 May 2024 reads back as midnight of the same
            // day.
            Assert.Equal(new DateTime(2024, 5, 6), order.OrderDate);
        }
    }
}
