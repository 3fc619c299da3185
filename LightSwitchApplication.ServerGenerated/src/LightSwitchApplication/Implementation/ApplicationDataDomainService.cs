namespace LightSwitchApplication.Implementation
{
    using ApplicationData = global::ApplicationData;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Framework.Server;
    using Microsoft.LightSwitch.Threading;
    using Microsoft.LightSwitch.Server;
    using System.ComponentModel.Composition;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    using System.Diagnostics;
    using System.CodeDom.Compiler;

    [System.ServiceModel.DomainServices.Hosting.EnableClientAccessAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public class ApplicationDataDomainService : Microsoft.LightSwitch.ServerGenerated.Implementation.DomainService<ApplicationData.Implementation.ApplicationDataObjectContext>
    {
        
        public ApplicationDataDomainService()
        {
        }
        
        public void InsertEmployee(ApplicationData.Implementation.Employee entity)
        {
            if ((entity.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entity, EntityState.Added);
            }
            else
            {
                this.ObjectContext.EmployeeSet.AddObject(entity);
            }
        }
        
        public void UpdateEmployee(ApplicationData.Implementation.Employee currentEntity)
        {
            this.ObjectContext.EmployeeSet.AttachAsModified(currentEntity, this.ChangeSet.GetOriginal(currentEntity));
        }
        
        public void DeleteEmployee(ApplicationData.Implementation.Employee entity)
        {
            if ((entity.EntityState == System.Data.EntityState.Detached))
            {
                this.ObjectContext.EmployeeSet.Attach(entity);
            }
            this.DeleteEntity(entity);
        }
        
        public void InsertOrder(ApplicationData.Implementation.Order entity)
        {
            if ((entity.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entity, EntityState.Added);
            }
            else
            {
                this.ObjectContext.OrderSet.AddObject(entity);
            }
        }
        
        public void UpdateOrder(ApplicationData.Implementation.Order currentEntity)
        {
            this.ObjectContext.OrderSet.AttachAsModified(currentEntity, this.ChangeSet.GetOriginal(currentEntity));
        }
        
        public void DeleteOrder(ApplicationData.Implementation.Order entity)
        {
            if ((entity.EntityState == System.Data.EntityState.Detached))
            {
                this.ObjectContext.OrderSet.Attach(entity);
            }
            this.DeleteEntity(entity);
        }
        
        public System.Linq.IQueryable<ApplicationData.Implementation.Employee> EmployeeSet_Single(string frameworkOperators, int? Id)
        {
            return this.GetQuery<ApplicationData.Implementation.Employee>("EmployeeSet_Single", frameworkOperators, new object[] {
                        Id});
        }
        
        public System.Linq.IQueryable<ApplicationData.Implementation.Employee> EmployeeSet_SingleOrDefault(string frameworkOperators, int? Id)
        {
            return this.GetQuery<ApplicationData.Implementation.Employee>("EmployeeSet_SingleOrDefault", frameworkOperators, new object[] {
                        Id});
        }
        
        public System.Linq.IQueryable<ApplicationData.Implementation.Employee> EmployeeSet_All(string frameworkOperators)
        {
            return this.GetQuery<ApplicationData.Implementation.Employee>("EmployeeSet_All", frameworkOperators, new object[0]);
        }
        
        public System.Linq.IQueryable<ApplicationData.Implementation.Order> OrderSet_Single(string frameworkOperators, int? Id)
        {
            return this.GetQuery<ApplicationData.Implementation.Order>("OrderSet_Single", frameworkOperators, new object[] {
                        Id});
        }
        
        public System.Linq.IQueryable<ApplicationData.Implementation.Order> OrderSet_SingleOrDefault(string frameworkOperators, int? Id)
        {
            return this.GetQuery<ApplicationData.Implementation.Order>("OrderSet_SingleOrDefault", frameworkOperators, new object[] {
                        Id});
        }
        
        public System.Linq.IQueryable<ApplicationData.Implementation.Order> OrderSet_All(string frameworkOperators)
        {
            return this.GetQuery<ApplicationData.Implementation.Order>("OrderSet_All", frameworkOperators, new object[0]);
        }

        [System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects=false)]
        public int __GetEntitySetCanInformation(string entitySetName)
        {
            return this.GetEntitySetCanInformation(entitySetName);
        }
        
        [System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects=false)]
        public bool __CanExecuteOperation(string operationName)
        {
            return this.CanExecuteOperation(operationName);
        }

        protected override IDataService CreateDataService()
        {
            return new DataWorkspace().ApplicationData;
        }
    }
}
