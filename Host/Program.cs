/*
 * Runs the application's server and client in one console process and drives the client from typed
 * commands. Main builds a composition container over each side's assembly, loads that side's
 * definition, and creates the server, then the client. The client application goes into a static
 * field that every other method reads. Each input line is split on spaces and passed to Run, which
 * branches on the first word. Most branches act on the active screen through the dynamic Screen
 * property, change entities by reflection in Assign, and print through Describe and ShowScreen.
 * Any exception is printed and the loop goes on.
 */
extern alias client;
extern alias server;

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Globalization;
using System.Linq;
using System.Reflection;
using LightSwitchApplication;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Client;
using Microsoft.LightSwitch.ClientGenerated;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.ServerGenerated;
using Microsoft.LightSwitch.Threading;

/// <summary>
/// Plays the host: composes the server's and the client's parts, starts both applications, then
/// runs the commands typed on standard input, one a line.
/// </summary>
internal static class Program
{
    /// <summary>
    /// The method and screen names listed here must match the client Application's members, because
    /// call finds them by reflection and open passes the name to OpenScreen.
    /// </summary>
    private const string Help = @"commands                          the application's commands
run <command>                     run an application command
call <method>                     call an application method (ShowEmployeeSetListDetail, ShowEmployeeSetListDetail1)
open <screen>                     open a screen by name (EmployeeSetListDetail, EmployeeSetListDetail1)
screen                            show the active screen
select employee|order <id>        select an employee or an order
set <property> <value>            set a screen property (FromDate, ToDate)
add employee|order Name=value...  add and select an employee, or an order for the selected employee
edit employee|order Name=value... change the selected employee or order (Name= leaves it empty)
delete employee|order             delete the selected employee or order
save                              save the active screen
single employee|order <id>        look one up by Id (Single)
find employee|order <id>          look one up by Id (SingleOrDefault)";

    /// <summary>
    /// Assigned once in Main before the input loop starts; Run and its helpers assume it is set.
    /// </summary>
    private static IClientApplication application;

    /// <summary>
    /// Dynamic, so callers can reach screen-specific members such as EmployeeSet without a cast; a
    /// screen lacking them fails at run time, and the input loop prints that error.
    /// </summary>
    private static dynamic Screen
    {
        get { return application.Details.ActiveScreen ?? throw new InvalidOperationException("No screen is open."); }
    }

    private static void Main()
    {
        // The invariant culture makes DateTime.Parse in Assign and int.Parse in Run accept the
        // same formats on any machine.
        CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        // The extern aliases keep the server's and the client's identically named
        // LightSwitchApplication namespaces apart.
        CompositionContainer serverParts = new CompositionContainer(new AssemblyCatalog(typeof(server::LightSwitchApplication.Implementation.ApplicationDataDomainService).Assembly));
        IApplicationDefinition serverDefinition = ApplicationDefinition.Load(serverParts.GetExportedValue<IApplicationDefinitionLoaderService>());
        // The returned server application is not kept; the Dispatcher below runs its operations
        // synchronously on this thread.
        serverParts.GetExportedValue<IServerApplicationFactory>().CreateApplication(serverDefinition, new Dispatcher());
        Console.WriteLine("Server module: " + GetModule(serverParts, serverDefinition));
        CompositionContainer clientParts = new CompositionContainer(new AssemblyCatalog(typeof(client::LightSwitchApplication.Implementation.ApplicationData).Assembly));
        IApplicationDefinition clientDefinition = ApplicationDefinition.Load(clientParts.GetExportedValue<IApplicationDefinitionLoaderService>());
        application = clientParts.GetExportedValue<IClientApplicationFactory>().CreateApplication(clientDefinition);
        Console.WriteLine("Client module: " + GetModule(clientParts, clientDefinition));
        Console.WriteLine("Application " + clientDefinition.Name + ", permissions: " + string.Join(", ", Permissions.AllPermissions));
        Console.WriteLine("Type help for the commands.");
        string line;
        // ReadLine returns null at end of input, which ends the program.
        while ((line = Console.ReadLine()) != null)
        {
            // Runs of spaces collapse, so no argument can contain a space; Name=value pairs must
            // be single words.
            string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
            {
                continue;
            }
            Console.WriteLine("> " + line.Trim());
            try
            {
                Run(words);
            }
            catch (Exception e)
            {
                // Calls made by reflection wrap the real error in TargetInvocationException, so
                // the innermost message is shown instead.
                while (e is TargetInvocationException && e.InnerException != null)
                {
                    e = e.InnerException;
                }
                Console.WriteLine("error: " + e.Message);
            }
        }
    }

    private static IModule GetModule(CompositionContainer parts, IApplicationDefinition definition)
    {
        // Single throws unless exactly one module factory has Name metadata equal to the
        // definition's name.
        return parts.GetExports<IModuleFactory, IDictionary<string, object>>().Single(f => (string)f.Metadata["Name"] == definition.Name).Value.GetModule(definition);
    }

    private static void Run(string[] words)
    {
        // Only the command word is lowercased; screen, command, property and entity-kind arguments
        // stay case-sensitive. A missing argument throws IndexOutOfRangeException, which Main
        // prints.
        string command = words[0].ToLowerInvariant();
        if (command == "help")
        {
            Console.WriteLine(Help);
        }
        else if (command == "commands")
        {
            Console.WriteLine(string.Join(Environment.NewLine, application.Details.Commands.Select(c => c.Name)));
        }
        else if (command == "run")
        {
            ((IExecutable)application.Details.Commands.SingleOrDefault(c => c.Name == words[1]) ?? throw new ArgumentException("No command " + words[1])).Execute();
            ShowScreen();
        }
        else if (command == "call")
        {
            (application.GetType().GetMethod(words[1], Type.EmptyTypes) ?? throw new ArgumentException("No method " + words[1])).Invoke(application, null);
            ShowScreen();
        }
        else if (command == "open")
        {
            application.Details.OpenScreen(words[1]);
            ShowScreen();
        }
        else if (command == "screen")
        {
            ShowScreen();
        }
        else if (command == "select")
        {
            dynamic collection = Collection(words[1]);
            // Only items already loaded into the screen collection are searched; an unknown Id, or
            // a non-numeric one through int.Parse, throws.
            collection.SelectedItem = ((IEnumerable)collection).Cast<dynamic>().FirstOrDefault(e => e.Id == int.Parse(words[2])) ?? throw new ArgumentException("Not on the screen: " + words[1] + " " + words[2]);
            ShowScreen();
        }
        else if (command == "set")
        {
            object screen = Screen;
            // Rebuilt as a Name=value pair so the same reflection path as add and edit is used.
            Assign(screen, new[] { words[1] + "=" + words[2] });
            ShowScreen();
        }
        else if (command == "add")
        {
            dynamic collection = Collection(words[1]);
            object entity = collection.AddNew();
            // The order is linked to the selected employee before other values are set; with no
            // employee selected, Employee is set to null.
            if (entity is Order)
            {
                ((Order)entity).Employee = Screen.EmployeeSet.SelectedItem;
            }
            try
            {
                Assign(entity, words.Skip(2));
            }
            catch
            {
                // Removes the new entity if any assignment fails; this works because AddNew leaves
                // it as the selected item.
                collection.DeleteSelected();
                throw;
            }
            Console.WriteLine("added " + Describe(entity));
        }
        else if (command == "edit")
        {
            object entity = Collection(words[1]).SelectedItem ?? throw new InvalidOperationException("No " + words[1] + " is selected.");
            Assign(entity, words.Skip(2));
            Console.WriteLine("changed " + Describe(entity));
        }
        else if (command == "delete")
        {
            dynamic collection = Collection(words[1]);
            // Described before DeleteSelected, so the message names the entity being removed.
            string deleted = Describe(collection.SelectedItem ?? throw new InvalidOperationException("No " + words[1] + " is selected."));
            collection.DeleteSelected();
            Console.WriteLine("deleted " + deleted);
        }
        else if (command == "save")
        {
            ((IScreenObject)Screen).Save();
            Console.WriteLine("saved");
            ShowScreen();
        }
        else if (command == "single" || command == "find")
        {
            // A new workspace, separate from the active screen's; any kind other than "employee"
            // is looked up as an order.
            var data = new DataWorkspace().ApplicationData;
            int id = int.Parse(words[2]);
            bool employee = words[1] == "employee";
            object found = command == "single"
                ? (employee ? (object)data.EmployeeSet_Single(id) : data.OrderSet_Single(id))
                : (employee ? (object)data.EmployeeSet_SingleOrDefault(id) : data.OrderSet_SingleOrDefault(id));
            // A null from SingleOrDefault prints as "none".
            Console.WriteLine(Describe(found));
        }
        else
        {
            throw new ArgumentException("Unknown command " + words[0] + "; type help for the commands.");
        }
    }

    private static void ShowScreen()
    {
        IScreenObject screen = Screen;
        Console.WriteLine("Screen " + screen.Name);
        // Every public property except Details and Name is printed. Enumerable ones are listed as
        // screen collections, with "*" marking the selected item.
        foreach (PropertyInfo property in screen.GetType().GetProperties().Where(p => p.Name != "Details" && p.Name != "Name"))
        {
            object value = property.GetValue(screen);
            if (value is IEnumerable)
            {
                object selected = ((dynamic)value).SelectedItem;
                Console.WriteLine("  " + property.Name + ":");
                foreach (object item in (IEnumerable)value)
                {
                    Console.WriteLine((item == selected ? "  * " : "    ") + Describe(item));
                }
            }
            else
            {
                Console.WriteLine("  " + property.Name + " = " + Describe(value));
            }
        }
        // Reads the permissions from the active screen's workspace, not from a new one.
        var data = ((DataWorkspace)screen.Details.DataWorkspace).ApplicationData;
        Console.WriteLine("  the server allows: EmployeeSet " + Allowed(data.EmployeeSet) + ", OrderSet " + Allowed(data.OrderSet) + "; saving " + (data.CanSaveChanges ? "yes" : "no"));
    }

    private static string Allowed<T>(EntitySet<T> entitySet)
    {
        // Joins only the allowed operations, for example "read/update" when just those two are
        // permitted, or an empty string when none are.
        return string.Join("/", new[] { entitySet.CanRead ? "read" : null, entitySet.CanInsert ? "insert" : null, entitySet.CanUpdate ? "update" : null, entitySet.CanDelete ? "delete" : null }.Where(c => c != null));
    }

    private static dynamic Collection(string kind)
    {
        // Any kind other than "employee" or "order" throws, as the Help text promises.
        return kind == "employee" ? Screen.EmployeeSet : kind == "order" ? Screen.OrderCollection : throw new ArgumentException("Not employee or order: " + kind);
    }

    /// <summary>Sets properties given as Name=value; an empty value sets nothing (null).</summary>
    private static void Assign(object target, IEnumerable<string> assignments)
    {
        foreach (string assignment in assignments)
        {
            // A count of 2 keeps later '=' signs in the value, so "Email=a=b" sets "a=b". A pair
            // without '=' or with nothing after it assigns null.
            string[] pair = assignment.Split(new[] { '=' }, 2);
            PropertyInfo property = target.GetType().GetProperty(pair[0]) ?? throw new ArgumentException("No property " + pair[0]);
            // Only DateTime properties are converted; every other property receives the raw
            // string, and SetValue throws if the type does not accept it.
            object value = pair.Length < 2 || pair[1].Length == 0 ? null : property.PropertyType == typeof(DateTime) ? (object)DateTime.Parse(pair[1]) : pair[1];
            property.SetValue(target, value);
        }
    }

    private static string Describe(object value)
    {
        var employee = value as Employee;
        var order = value as Order;
        // Email is omitted when null, and an order shows its employee's last name only when one is
        // linked; any other value falls through to a date, "none" or ToString.
        return employee != null ? "Employee " + employee.Id + ": " + employee.LastName + ", " + employee.FirstName + (employee.Email == null ? string.Empty : " <" + employee.Email + ">")
            : order != null ? "Order " + order.Id + ": " + order.OrderDate.ToString("yyyy-MM-dd") + (order.Employee == null ? string.Empty : " of " + order.Employee.LastName)
            : value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd")
            : value == null ? "none" : value.ToString();
    }

    /// <summary>The host runs the server's logic on the calling thread.</summary>
    private sealed class Dispatcher : IDispatcher
    {
        /// <summary>
        /// Executes the operation immediately on the caller's thread, so server work finishes
        /// before the call returns.
        /// </summary>
        public void Invoke(Action operation)
        {
            operation();
        }
    }
}
