/*
 * Drives the two screens of the shared client application as a user would: open a screen, select
 * an employee, edit the orders shown for it, and save. Screens are opened through the Show
 * methods, through commands, or through OpenScreen by name, and each test then picks up the opened
 * screen through Active. Data comes from Parts, so rows saved by SaveEmployee are visible to
 * screens opened afterwards.
 */
extern alias client;

using System;
using System.Data;
using System.Linq;
using Xunit;
using ListDetail = client::LightSwitchApplication.EmployeeSetListDetail;
using ListDetailByDate = client::LightSwitchApplication.EmployeeSetListDetail1;

namespace LightSwitchApplication.Tests
{
    /// <summary>The client application's commands and its two screens.</summary>
    public class ScreenTests
    {
        /// <summary>
        /// The same client application that Parts uses, so screens opened here share its static
        /// state across tests.
        /// </summary>
        private static readonly client::LightSwitchApplication.Application Application = Parts.ClientApplication;

        private static T Active<T>()
        {
            // Reads the application's active screen; the cast throws InvalidCastException if that
            // screen is of another type.
            return (T)Application.Details.ActiveScreen;
        }

        [Fact]
        public void ListDetailShowsTheOrdersOfTheSelectedEmployee()
        {
            int id = Parts.SaveEmployee("Screen", new DateTime(2024, 1, 5), new DateTime(2024, 3, 10));
            int other = Parts.SaveEmployee("Other");
            Application.ShowEmployeeSetListDetail();
            ListDetail screen = Active<ListDetail>();
            // Nothing is selected yet, so the detail collection holds no orders.
            Assert.Empty(screen.OrderCollection);

            // Selecting an employee fills the detail collection with that employee's orders.
            screen.EmployeeSet.SelectedItem = screen.EmployeeSet.Single(e => e.Id == id);

            Assert.Equal(2, screen.OrderCollection.Count());
            Assert.All(screen.OrderCollection, o => Assert.Equal(id, o.Employee.Id));

            Order added = screen.OrderCollection.AddNew();
            added.Employee = screen.EmployeeSet.SelectedItem;
            // Switching to the other employee and back checks that the unsaved order stays in the
            // collection and is not lost when it reloads.
            screen.EmployeeSet.SelectedItem = screen.EmployeeSet.Single(e => e.Id == other);
            screen.EmployeeSet.SelectedItem = screen.EmployeeSet.Single(e => e.Id == id);
            Assert.Contains(added, screen.OrderCollection);
        }

        [Fact]
        public void ListDetailByDateShowsTheOrdersFromFromDateToToDate()
        {
            int id = Parts.SaveEmployee("Dates", new DateTime(2024, 1, 5), new DateTime(2024, 3, 10));
            Application.ShowEmployeeSetListDetail1();
            ListDetailByDate screen = Active<ListDetailByDate>();
            screen.EmployeeSet.SelectedItem = screen.EmployeeSet.Single(e => e.Id == id);

            // With From 1 January 2024 and To 1 February 2024, the 5 January order falls inside
            // and the 10 March order outside, so exactly one order remains.
            screen.FromDate = new DateTime(2024, 1, 1);
            screen.ToDate = new DateTime(2024, 2, 1);

            Assert.Equal(new DateTime(2024, 1, 5), screen.OrderCollection.Single().OrderDate);
        }

        [Fact]
        public void CommandsAndCreateScreenOpenTheScreens()
        {
            // Executing the command opens the screen the same way the Show method does.
            Application.Details.Commands.ShowEmployeeSetListDetail1.Execute();
            Assert.IsType<ListDetailByDate>(Application.Details.ActiveScreen);

            var details = (Microsoft.LightSwitch.Details.Client.IClientApplicationDetails)Application.Details;
            // OpenScreen takes the screen's name and returns the opened screen; an unknown name
            // throws ArgumentException.
            Assert.IsType<ListDetail>(details.OpenScreen("EmployeeSetListDetail"));
            Assert.Throws<ArgumentException>(() => details.OpenScreen("Nothing"));
        }

        [Fact]
        public void OrderAddedOnAScreenIsSavedAndSeenOnANewScreen()
        {
            int id = Parts.SaveEmployee("Added");
            Application.ShowEmployeeSetListDetail();
            ListDetail screen = Active<ListDetail>();
            Employee employee = screen.EmployeeSet.Single(e => e.Id == id);
            screen.EmployeeSet.SelectedItem = employee;
            Order order = screen.OrderCollection.AddNew();
            order.OrderDate = new DateTime(2024, 4, 1);
            order.Employee = employee;

            // Save stores the added order and gives it the Id compared below.
            screen.Save();

            // A second screen loads from the server, so finding the order there shows that it was
            // stored.
            Application.ShowEmployeeSetListDetail();
            ListDetail again = Active<ListDetail>();
            again.EmployeeSet.SelectedItem = again.EmployeeSet.Single(e => e.Id == id);
            Assert.Equal(order.Id, again.OrderCollection.Single().Id);
        }

        [Fact]
        public void NewEmployeeStaysSelectedWhileItsNewOrderIsAddedAndBothAreSaved()
        {
            Application.ShowEmployeeSetListDetail();
            ListDetail screen = Active<ListDetail>();
            // Adding to EmployeeSet makes the new employee the selected item, which is what the
            // new order is tied to below.
            Employee employee = screen.EmployeeSet.AddNew();
            employee.LastName = "Together";
            employee.FirstName = "Tom";

            Order order = screen.OrderCollection.AddNew();
            order.OrderDate = new DateTime(2024, 6, 1);
            order.Employee = screen.EmployeeSet.SelectedItem;
            screen.Save();

            // The same instance must still be selected after Save.
            Assert.Same(employee, screen.EmployeeSet.SelectedItem);
            Assert.Equal(employee.Id, Parts.ClientData().OrderSet_Single(order.Id).Employee.Id);
        }

        [Fact]
        public void SaveThatTheServerRefusesReachesTheCaller()
        {
            Application.ShowEmployeeSetListDetail();
            ListDetail screen = Active<ListDetail>();
            // No LastName is set, so the server refuses the save, and the ConstraintException has
            // to come out of Save.
            screen.EmployeeSet.AddNew().FirstName = "Refused";

            Assert.Throws<ConstraintException>(() => screen.Save());
        }

        [Fact]
        public void PermissionsAreReadFromTheDefinitions()
        {
            Assert.Contains(Permissions.SecurityAdministration, Permissions.AllPermissions);
        }
    }
}
