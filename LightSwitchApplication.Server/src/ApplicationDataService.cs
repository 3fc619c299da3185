namespace LightSwitchApplication
{
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Framework;
    using Microsoft.LightSwitch.Framework.Server;
    using Microsoft.LightSwitch.Security;
    
    public sealed class ApplicationDataService : ApplicationData
    {
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public ApplicationDataService()
        {
        }

        // HELPER PROPERTIES
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private LightSwitchApplication.Application Application
        {
            get
            {
                return LightSwitchApplication.Application.Current;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private LightSwitchApplication.DataWorkspace DataWorkspace
        {
            get
            {
                return ((LightSwitchApplication.DataWorkspace)(((Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass>)(this.Details)).DataWorkspace));
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCode()]
        public new static class DetailsClass
        {
            
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Server.EntitySetEntry<LightSwitchApplication.ApplicationDataService, LightSwitchApplication.Employee> __EmployeeSetEntry =
                new Microsoft.LightSwitch.Details.Framework.Server.EntitySetEntry<LightSwitchApplication.ApplicationDataService, Employee>("EmployeeSet", __EmployeeSet_CanInsert, __EmployeeSet_CanUpdate, __EmployeeSet_CanDelete, __EmployeeSet_CanRead, __EmployeeSet_Inserting, __EmployeeSet_Inserted, __EmployeeSet_Updating, __EmployeeSet_Updated, __EmployeeSet_Deleting, __EmployeeSet_Deleted, __EmployeeSet_Validate);

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Server.EntitySetEntry<LightSwitchApplication.ApplicationDataService, LightSwitchApplication.Order> __OrderSetEntry =
                new Microsoft.LightSwitch.Details.Framework.Server.EntitySetEntry<LightSwitchApplication.ApplicationDataService, Order>("OrderSet", __OrderSet_CanInsert, __OrderSet_CanUpdate, __OrderSet_CanDelete, __OrderSet_CanRead, __OrderSet_Inserting, __OrderSet_Inserted, __OrderSet_Updating, __OrderSet_Updated, __OrderSet_Deleting, __OrderSet_Deleted, __OrderSet_Validate);

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Server.OperationEntry<LightSwitchApplication.ApplicationDataService> __SaveChangesEntry =
                new Microsoft.LightSwitch.Details.Framework.Server.OperationEntry<LightSwitchApplication.ApplicationDataService>("SaveChanges", __SaveChanges_CanExecute, __SaveChanges_Executing, __SaveChanges_Executed, __SaveChanges_Failed);

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<LightSwitchApplication.ApplicationDataService, LightSwitchApplication.Employee> __EmployeeSet_SingleEntry =
                new Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<LightSwitchApplication.ApplicationDataService, Employee>("EmployeeSet_Single", __EmployeeSet_Single_CanExecute, __EmployeeSet_Single_Executing, __EmployeeSet_Single_Executed, __EmployeeSet_Single_Failed, __EmployeeSet_Single_PreprocessQuery);
            
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<LightSwitchApplication.ApplicationDataService, LightSwitchApplication.Employee> __EmployeeSet_SingleOrDefaultEntry =
                new Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<LightSwitchApplication.ApplicationDataService, Employee>("EmployeeSet_SingleOrDefault", __EmployeeSet_SingleOrDefault_CanExecute, __EmployeeSet_SingleOrDefault_Executing, __EmployeeSet_SingleOrDefault_Executed, __EmployeeSet_SingleOrDefault_Failed, __EmployeeSet_SingleOrDefault_PreprocessQuery);
            
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<LightSwitchApplication.ApplicationDataService, LightSwitchApplication.Employee> __EmployeeSet_AllEntry =
                new Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<LightSwitchApplication.ApplicationDataService, Employee>("EmployeeSet_All", __EmployeeSet_All_CanExecute, __EmployeeSet_All_Executing, __EmployeeSet_All_Executed, __EmployeeSet_All_Failed, __EmployeeSet_All_PreprocessQuery);

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<LightSwitchApplication.ApplicationDataService, LightSwitchApplication.Order> __OrderSet_SingleEntry =
                new Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<LightSwitchApplication.ApplicationDataService, Order>("OrderSet_Single", __OrderSet_Single_CanExecute, __OrderSet_Single_Executing, __OrderSet_Single_Executed, __OrderSet_Single_Failed, __OrderSet_Single_PreprocessQuery);
            
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<LightSwitchApplication.ApplicationDataService, LightSwitchApplication.Order> __OrderSet_SingleOrDefaultEntry =
                new Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<LightSwitchApplication.ApplicationDataService, Order>("OrderSet_SingleOrDefault", __OrderSet_SingleOrDefault_CanExecute, __OrderSet_SingleOrDefault_Executing, __OrderSet_SingleOrDefault_Executed, __OrderSet_SingleOrDefault_Failed, __OrderSet_SingleOrDefault_PreprocessQuery);
            
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<LightSwitchApplication.ApplicationDataService, LightSwitchApplication.Order> __OrderSet_AllEntry =
                new Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<LightSwitchApplication.ApplicationDataService, Order>("OrderSet_All", __OrderSet_All_CanExecute, __OrderSet_All_Executing, __OrderSet_All_Executed, __OrderSet_All_Failed, __OrderSet_All_PreprocessQuery);
            
            private static bool __EmployeeSet_CanInsert(LightSwitchApplication.ApplicationDataService d)
            {
                return true;
            }
            
            private static bool __EmployeeSet_CanUpdate(LightSwitchApplication.ApplicationDataService d)
            {
                return true;
            }
            
            private static bool __EmployeeSet_CanDelete(LightSwitchApplication.ApplicationDataService d)
            {
                return true;
            }
            
            private static bool __EmployeeSet_CanRead(LightSwitchApplication.ApplicationDataService d)
            {
                return true;
            }
            
            private static void __EmployeeSet_Inserting(LightSwitchApplication.ApplicationDataService d, LightSwitchApplication.Employee e)
            {
            }
            
            private static void __EmployeeSet_Inserted(LightSwitchApplication.ApplicationDataService d, LightSwitchApplication.Employee e)
            {
            }
            
            private static void __EmployeeSet_Updating(LightSwitchApplication.ApplicationDataService d, LightSwitchApplication.Employee e)
            {
            }
            
            private static void __EmployeeSet_Updated(LightSwitchApplication.ApplicationDataService d, LightSwitchApplication.Employee e)
            {
            }
            
            private static void __EmployeeSet_Deleting(LightSwitchApplication.ApplicationDataService d, LightSwitchApplication.Employee e)
            {
            }
            
            private static void __EmployeeSet_Deleted(LightSwitchApplication.ApplicationDataService d, LightSwitchApplication.Employee e)
            {
            }
            
            private static void __EmployeeSet_Validate(LightSwitchApplication.ApplicationDataService d, LightSwitchApplication.Employee e, Microsoft.LightSwitch.EntitySetValidationResultsBuilder r)
            {
            }

            private static bool __OrderSet_CanInsert(LightSwitchApplication.ApplicationDataService d)
            {
                return true;
            }
            
            private static bool __OrderSet_CanUpdate(LightSwitchApplication.ApplicationDataService d)
            {
                return true;
            }
            
            private static bool __OrderSet_CanDelete(LightSwitchApplication.ApplicationDataService d)
            {
                return true;
            }
            
            private static bool __OrderSet_CanRead(LightSwitchApplication.ApplicationDataService d)
            {
                return true;
            }
            
            private static void __OrderSet_Inserting(LightSwitchApplication.ApplicationDataService d, LightSwitchApplication.Order e)
            {
            }
            
            private static void __OrderSet_Inserted(LightSwitchApplication.ApplicationDataService d, LightSwitchApplication.Order e)
            {
            }
            
            private static void __OrderSet_Updating(LightSwitchApplication.ApplicationDataService d, LightSwitchApplication.Order e)
            {
            }
            
            private static void __OrderSet_Updated(LightSwitchApplication.ApplicationDataService d, LightSwitchApplication.Order e)
            {
            }
            
            private static void __OrderSet_Deleting(LightSwitchApplication.ApplicationDataService d, LightSwitchApplication.Order e)
            {
            }
            
            private static void __OrderSet_Deleted(LightSwitchApplication.ApplicationDataService d, LightSwitchApplication.Order e)
            {
            }
            
            private static void __OrderSet_Validate(LightSwitchApplication.ApplicationDataService d, LightSwitchApplication.Order e, Microsoft.LightSwitch.EntitySetValidationResultsBuilder r)
            {
            }

            private static bool __SaveChanges_CanExecute(LightSwitchApplication.ApplicationDataService d, bool r)
            {
                return r;
            }

            private static void __SaveChanges_Executing(LightSwitchApplication.ApplicationDataService d, object[] args)
            {
            }

            private static void __SaveChanges_Executed(LightSwitchApplication.ApplicationDataService d, object[] args)
            {
            }

            private static void __SaveChanges_Failed(LightSwitchApplication.ApplicationDataService d, object[] args, Exception ex)
            {
            }

            private static bool __EmployeeSet_Single_CanExecute(LightSwitchApplication.ApplicationDataService d, bool r)
            {
                return r;
            }

            private static void __EmployeeSet_Single_Executing(LightSwitchApplication.ApplicationDataService d, object[] args)
            {
            }

            private static void __EmployeeSet_Single_Executed(LightSwitchApplication.ApplicationDataService d, object[] args)
            {
            }

            private static void __EmployeeSet_Single_Failed(LightSwitchApplication.ApplicationDataService d, object[] args, Exception ex)
            {
            }
            
            private static System.Linq.IQueryable __EmployeeSet_Single_PreprocessQuery(LightSwitchApplication.ApplicationDataService d, object[] args)
            {
                return (IQueryable<LightSwitchApplication.Employee>)args[1];
            }

            private static bool __EmployeeSet_SingleOrDefault_CanExecute(LightSwitchApplication.ApplicationDataService d, bool r)
            {
                return r;
            }

            private static void __EmployeeSet_SingleOrDefault_Executing(LightSwitchApplication.ApplicationDataService d, object[] args)
            {
            }

            private static void __EmployeeSet_SingleOrDefault_Executed(LightSwitchApplication.ApplicationDataService d, object[] args)
            {
            }

            private static void __EmployeeSet_SingleOrDefault_Failed(LightSwitchApplication.ApplicationDataService d, object[] args, Exception ex)
            {
            }
            
            private static System.Linq.IQueryable __EmployeeSet_SingleOrDefault_PreprocessQuery(LightSwitchApplication.ApplicationDataService d, object[] args)
            {
                return (IQueryable<LightSwitchApplication.Employee>)args[1];
            }

            private static bool __EmployeeSet_All_CanExecute(LightSwitchApplication.ApplicationDataService d, bool r)
            {
                return r;
            }

            private static void __EmployeeSet_All_Executing(LightSwitchApplication.ApplicationDataService d, object[] args)
            {
            }

            private static void __EmployeeSet_All_Executed(LightSwitchApplication.ApplicationDataService d, object[] args)
            {
            }

            private static void __EmployeeSet_All_Failed(LightSwitchApplication.ApplicationDataService d, object[] args, Exception ex)
            {
            }
            
            private static System.Linq.IQueryable __EmployeeSet_All_PreprocessQuery(LightSwitchApplication.ApplicationDataService d, object[] args)
            {
                return (IQueryable<LightSwitchApplication.Employee>)args[0];
            }

            private static bool __OrderSet_Single_CanExecute(LightSwitchApplication.ApplicationDataService d, bool r)
            {
                return r;
            }

            private static void __OrderSet_Single_Executing(LightSwitchApplication.ApplicationDataService d, object[] args)
            {
            }

            private static void __OrderSet_Single_Executed(LightSwitchApplication.ApplicationDataService d, object[] args)
            {
            }

            private static void __OrderSet_Single_Failed(LightSwitchApplication.ApplicationDataService d, object[] args, Exception ex)
            {
            }
            
            private static System.Linq.IQueryable __OrderSet_Single_PreprocessQuery(LightSwitchApplication.ApplicationDataService d, object[] args)
            {
                return (IQueryable<LightSwitchApplication.Order>)args[1];
            }

            private static bool __OrderSet_SingleOrDefault_CanExecute(LightSwitchApplication.ApplicationDataService d, bool r)
            {
                return r;
            }

            private static void __OrderSet_SingleOrDefault_Executing(LightSwitchApplication.ApplicationDataService d, object[] args)
            {
            }

            private static void __OrderSet_SingleOrDefault_Executed(LightSwitchApplication.ApplicationDataService d, object[] args)
            {
            }

            private static void __OrderSet_SingleOrDefault_Failed(LightSwitchApplication.ApplicationDataService d, object[] args, Exception ex)
            {
            }
            
            private static System.Linq.IQueryable __OrderSet_SingleOrDefault_PreprocessQuery(LightSwitchApplication.ApplicationDataService d, object[] args)
            {
                return (IQueryable<LightSwitchApplication.Order>)args[1];
            }

            private static bool __OrderSet_All_CanExecute(LightSwitchApplication.ApplicationDataService d, bool r)
            {
                return r;
            }

            private static void __OrderSet_All_Executing(LightSwitchApplication.ApplicationDataService d, object[] args)
            {
            }

            private static void __OrderSet_All_Executed(LightSwitchApplication.ApplicationDataService d, object[] args)
            {
            }

            private static void __OrderSet_All_Failed(LightSwitchApplication.ApplicationDataService d, object[] args, Exception ex)
            {
            }
            
            private static System.Linq.IQueryable __OrderSet_All_PreprocessQuery(LightSwitchApplication.ApplicationDataService d, object[] args)
            {
                return (IQueryable<LightSwitchApplication.Order>)args[0];
            }
        }
    }
}
