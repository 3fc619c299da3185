namespace LightSwitchApplication.Implementation
{
    using ApplicationData = global::ApplicationData;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Framework.Server;
    using Microsoft.LightSwitch.Threading;
    using Microsoft.LightSwitch.Server;
    using System;
    using System.ComponentModel.Composition;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using Microsoft.LightSwitch.Internal;

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public class ApplicationDataServiceImplementation : Microsoft.LightSwitch.ServerGenerated.Implementation.DataServiceImplementation<ApplicationData.Implementation.ApplicationDataObjectContext>
    {
        
        public ApplicationDataServiceImplementation(IDataService dataService) : 
                base(dataService)
        {
        }

        /// <summary>
        /// Returns the Employee with the specified key. (Query 'EmployeeSet_Single')
        /// </summary>
        public System.Linq.IQueryable<ApplicationData.Implementation.Employee> EmployeeSet_Single(int? Id)
        {
            return this.GetQuery<ApplicationData.Implementation.Employee>("EmployeeSet_All").Where(e => Id.HasValue && e.Id == Id);
        }
        
        /// <summary>
        /// Returns the Employee with the specified key if it exists and an empty set otherwise. (Query 'EmployeeSet_SingleOrDefault')
        /// </summary>
        public System.Linq.IQueryable<ApplicationData.Implementation.Employee> EmployeeSet_SingleOrDefault(int? Id)
        {
            return this.GetQuery<ApplicationData.Implementation.Employee>("EmployeeSet_All").Where(e => Id.HasValue && e.Id == Id);
        }
        
        /// <summary>
        /// Returns all Employee entities. (Query 'EmployeeSet_All')
        /// </summary>
        public System.Linq.IQueryable<ApplicationData.Implementation.Employee> EmployeeSet_All()
        {
            return this.CreateQuery<ApplicationData.Implementation.Employee>("[EmployeeSet]").AsQueryable();
        }
        
        /// <summary>
        /// Returns the Order with the specified key. (Query 'OrderSet_Single')
        /// </summary>
        public System.Linq.IQueryable<ApplicationData.Implementation.Order> OrderSet_Single(int? Id)
        {
            return this.GetQuery<ApplicationData.Implementation.Order>("OrderSet_All").Where(o => Id.HasValue && o.Id == Id);
        }
        
        /// <summary>
        /// Returns the Order with the specified key if it exists and an empty set otherwise. (Query 'OrderSet_SingleOrDefault')
        /// </summary>
        public System.Linq.IQueryable<ApplicationData.Implementation.Order> OrderSet_SingleOrDefault(int? Id)
        {
            return this.GetQuery<ApplicationData.Implementation.Order>("OrderSet_All").Where(o => Id.HasValue && o.Id == Id);
        }
        
        /// <summary>
        /// Returns all Order entities. (Query 'OrderSet_All')
        /// </summary>
        public System.Linq.IQueryable<ApplicationData.Implementation.Order> OrderSet_All()
        {
            return this.CreateQuery<ApplicationData.Implementation.Order>("[OrderSet]").AsQueryable();
        }

        /// <summary>
        /// Creates an instance of an object.
        /// </summary>
        /// <param name="type">
        /// The <see cref="Type" /> of object to create.
        /// </param>
        protected override object CreateObject(Type type)
        {
            if (type == typeof(ApplicationData.Implementation.Employee))
            {
                return new ApplicationData.Implementation.Employee();
            }
            else if (type == typeof(ApplicationData.Implementation.Order))
            {
                return new ApplicationData.Implementation.Order();
            }
            return base.CreateObject(type);
        }

        protected override ApplicationData.Implementation.ApplicationDataObjectContext CreateObjectContext()
        {
            return new ApplicationData.Implementation.ApplicationDataObjectContext(this.GetEntityConnectionString("_IntrinsicData", "res://*/ApplicationData.csdl|res://*/ApplicationData.ssdl|res://*/ApplicationData.msl", "System.Data.SqlClient"));
        }

        protected override IEntityImplementation CreateEntityImplementation<T>()
        {
            // Create entities based on their CLR types
            if (typeof(T) == typeof(Employee))
            {
                return new ApplicationData.Implementation.Employee();
            }
            if (typeof(T) == typeof(Order))
            {
                return new ApplicationData.Implementation.Order();
            }
            return null;
        }
    }
}
