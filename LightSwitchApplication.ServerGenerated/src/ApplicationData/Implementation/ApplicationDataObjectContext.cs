namespace ApplicationData.Implementation
{
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Framework.Server;
    using Microsoft.LightSwitch.Threading;
    using Microsoft.LightSwitch.Server;
    using System.ComponentModel.Composition;
    using System.Data.Objects;
    using System.CodeDom.Compiler;
    using Microsoft.LightSwitch.Internal;

    /// <summary>
    /// Table Server Data Service ObjectContext Implementation
    /// </summary>
    public class ApplicationDataObjectContext : System.Data.Objects.ObjectContext
    {
        #region Private Fields

        /// <summary>
        /// Stays null until the EmployeeSet getter first runs.
        /// </summary>
        private System.Data.Objects.ObjectSet<Employee> _EmployeeSet;
        private System.Data.Objects.ObjectSet<Order> _OrderSet;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new ApplicationDataObjectContext object using the connection string found in the <c>ApplicationDataObjectContext</c> section of the application configuration file.
        /// </summary>
        public ApplicationDataObjectContext() : 
                base("name=ApplicationDataObjectContext", "ApplicationDataObjectContext")
        {
        }

        /// <summary>
        /// Initialize a new ApplicationDataObjectContext object.
        /// </summary>
        public ApplicationDataObjectContext(string connectionString) : 
                base(connectionString, "ApplicationDataObjectContext")
        {
        }
        
        /// <summary>
        /// Initialize a new ApplicationDataObjectContext object.
        /// </summary>
        public ApplicationDataObjectContext(System.Data.EntityClient.EntityConnection connection) : 
                base(connection, "ApplicationDataObjectContext")
        {
        }

        #endregion

        #region ObjectSet Properties

        /// <summary>
        /// Gets an <see cref="System.Data.Objects.ObjectSet{T}" /> object that wraps the <see cref="Employee"/> object.
        /// </summary>
        public System.Data.Objects.ObjectSet<Employee> EmployeeSet
        {
            get
            {
                // Created on first read and then cached, so every caller of this context shares
                // one ObjectSet instance.
                if ((this._EmployeeSet == null))
                {
                    // The name must match an entity set in the ApplicationDataObjectContext
                    // container of the model, or CreateObjectSet throws.
                    this._EmployeeSet = base.CreateObjectSet<Employee>("EmployeeSet");
                }
                return this._EmployeeSet;
            }
        }
        
        /// <summary>
        /// Gets an <see cref="System.Data.Objects.ObjectSet{T}" /> object that wraps the <see cref="Order"/> object.
        /// </summary>
        public System.Data.Objects.ObjectSet<Order> OrderSet
        {
            get
            {
                if ((this._OrderSet == null))
                {
                    // As with EmployeeSet, this name must match an entity set in the model's
                    // container.
                    this._OrderSet = base.CreateObjectSet<Order>("OrderSet");
                }
                return this._OrderSet;
            }
        }

        #endregion
        #region AddTo Methods

        /// <summary>
        /// Adds a new object to the EmployeeSet EntitySet.
        /// </summary>
        public void AddToEmployeeSet(Employee employee)
        {
            // The employee is tracked as Added and is inserted only when the context saves its
            // changes.
            base.AddObject("EmployeeSet", employee);
        }
        
        /// <summary>
        /// Adds a new object to the OrderSet EntitySet.
        /// </summary>
        public void AddToOrderSet(Order order)
        {
            // The order is tracked as Added and is inserted only when the context saves its
            // changes.
            base.AddObject("OrderSet", order);
        }
        #endregion
    }
}
