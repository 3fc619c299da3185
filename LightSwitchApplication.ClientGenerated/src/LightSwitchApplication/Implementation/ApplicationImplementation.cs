using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using LSRuntime = Microsoft.LightSwitch.Runtime;
using System.ServiceModel.DomainServices.Client;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Windows;
using LightSwitchApplication;
using LightSwitchApplication.Implementation;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Base;
using Microsoft.LightSwitch.Client;
using Microsoft.LightSwitch.Client.Internal;
using ColumnSet = Microsoft.LightSwitch.Client.ColumnSet;

using Microsoft.LightSwitch.Model;

namespace LightSwitchApplication.Implementation
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    [System.ComponentModel.Composition.PartCreationPolicyAttribute(CreationPolicy.Shared)]
    [System.ComponentModel.Composition.ExportAttribute(typeof(Microsoft.LightSwitch.ClientGenerated.IClientApplicationFactory))]
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class ApplicationFactory : Microsoft.LightSwitch.ClientGenerated.Implementation.ClientApplicationFactory
    {
        protected override Microsoft.LightSwitch.Client.IClientApplication CreateApplication(Microsoft.LightSwitch.Model.IApplicationDefinition applicationDefinition)
        {
            return new Application(applicationDefinition);
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    [System.ComponentModel.Composition.PartCreationPolicyAttribute(CreationPolicy.Shared)]
    [System.ComponentModel.Composition.ExportAttribute(typeof(Microsoft.LightSwitch.IModuleFactory))]
    [Microsoft.LightSwitch.Framework.Base.ModuleFactoryAttribute("LightSwitchApplication")]
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class ModuleFactory : Microsoft.LightSwitch.Framework.Base.ModuleFactory
    {
        public override Microsoft.LightSwitch.IModule GetModule(Microsoft.LightSwitch.Model.IModuleDefinition moduleDefinition)
        {
            return LightSwitchApplication.Application.Current;
        }
    }
}

namespace LightSwitchApplication.Implementation
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ApplicationData.Implementation")]
    public sealed class Employee : Entity, global::LightSwitchApplication.Employee.DetailsClass.IImplementation, global::Microsoft.LightSwitch.Internal.IEntityImplementation
    {
        public override object GetIdentity() 
        {
            if (__host != null && __host.IsNewlyAdded)
            {
                return null;
            }
            return this.Id;
        }
        
        private int _Id;
        
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [RoundtripOriginal()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    this.ValidateProperty("Id", value);
                    this._Id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        private string _LastName;
        
        [DataMember()]
        [RoundtripOriginal()]
        public string LastName
        {
            get
            {
                return this._LastName;
            }
            set
            {
                if ((this._LastName != value))
                {
                    this.RaiseDataMemberChanging("LastName");
                    this.ValidateProperty("LastName", value);
                    this._LastName = value;
                    this.RaiseDataMemberChanged("LastName");
                }
            }
        }
        
        private string _FirstName;
        
        [DataMember()]
        [RoundtripOriginal()]
        public string FirstName
        {
            get
            {
                return this._FirstName;
            }
            set
            {
                if ((this._FirstName != value))
                {
                    this.RaiseDataMemberChanging("FirstName");
                    this.ValidateProperty("FirstName", value);
                    this._FirstName = value;
                    this.RaiseDataMemberChanged("FirstName");
                }
            }
        }
        
        private string _Email;
        
        [DataMember()]
        [RoundtripOriginal()]
        public string Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                if ((this._Email != value))
                {
                    this.RaiseDataMemberChanging("Email");
                    this.ValidateProperty("Email", value);
                    this._Email = value;
                    this.RaiseDataMemberChanged("Email");
                }
            }
        }
        
        private EntityCollection<global::LightSwitchApplication.Implementation.Order> _OrderCollection;
        
        [System.Xml.Serialization.XmlIgnore()]
        [Association("Employee_Order", "Id", "Employee_Order")]
        public EntityCollection<global::LightSwitchApplication.Implementation.Order> OrderCollection
        {
            get
            {
                if ((this._OrderCollection == null))
                {
                    this._OrderCollection = new EntityCollection<global::LightSwitchApplication.Implementation.Order>(this, "OrderCollection", this.FilterOrderCollection, this.AttachOrderCollection, this.DetachOrderCollection);
                }
                return this._OrderCollection;
            }
        }
        
        private void AttachOrderCollection(global::LightSwitchApplication.Implementation.Order entity)
        {
            entity.Employee = this;
        }
        
        private void DetachOrderCollection(global::LightSwitchApplication.Implementation.Order entity)
        {
            entity.Employee = null;
        }
        
        private bool FilterOrderCollection(global::LightSwitchApplication.Implementation.Order entity)
        {
            return object.Equals(entity.Employee_Order, this.Id);
        }
        
        System.Collections.IEnumerable LightSwitchApplication.Employee.DetailsClass.IImplementation.OrderCollection
        {
            get
            {
                return this.OrderCollection;
            }
        }
        
        private global::Microsoft.LightSwitch.Internal.IEntityImplementationHost __host;
        
        global::Microsoft.LightSwitch.Internal.IEntityImplementationHost global::Microsoft.LightSwitch.Internal.IEntityImplementation.Host
        {
            get
            {
                return this.__host;
            }
        }
        
        void global::Microsoft.LightSwitch.Internal.IEntityImplementation.Initialize(global::Microsoft.LightSwitch.Internal.IEntityImplementationHost host)
        {
            this.__host = host;
            
        }
        
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if ((this.__host != null))
            {
                this.__host.RaisePropertyChanged(e.PropertyName);
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ApplicationData.Implementation")]
    public sealed class Order : Entity, global::LightSwitchApplication.Order.DetailsClass.IImplementation, global::Microsoft.LightSwitch.Internal.IEntityImplementation
    {
        public override object GetIdentity() 
        {
            if (__host != null && __host.IsNewlyAdded)
            {
                return null;
            }
            return this.Id;
        }
        
        private int _Id;
        
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [RoundtripOriginal()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    this.ValidateProperty("Id", value);
                    this._Id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        private System.DateTime _OrderDate;
        
        [DataMember()]
        [RoundtripOriginal()]
        public System.DateTime OrderDate
        {
            get
            {
                return this._OrderDate;
            }
            set
            {
                if ((this._OrderDate != value))
                {
                    this.RaiseDataMemberChanging("OrderDate");
                    this.ValidateProperty("OrderDate", value);
                    this._OrderDate = value;
                    this.RaiseDataMemberChanged("OrderDate");
                }
            }
        }
        
        private int _Employee_Order;
        
        [DataMember()]
        [RoundtripOriginal()]
        public int Employee_Order
        {
            get
            {
                return this._Employee_Order;
            }
            set
            {
                if ((this._Employee_Order != value))
                {
                    this.RaiseDataMemberChanging("Employee_Order");
                    this.ValidateProperty("Employee_Order", value);
                    this._Employee_Order = value;
                    this.RaiseDataMemberChanged("Employee_Order");
                }
            }
        }
        
        private EntityRef<global::LightSwitchApplication.Implementation.Employee> _Employee;
        
        [Association("Employee_Order", "Employee_Order", "Id", IsForeignKey=true)]
        [System.Xml.Serialization.XmlIgnore()]
        public global::LightSwitchApplication.Implementation.Employee Employee
        {
            get
            {
                if ((this._Employee == null))
                {
                    this._Employee = new EntityRef<global::LightSwitchApplication.Implementation.Employee>(this, "Employee", this.FilterEmployee);
                }
                return this._Employee.Entity;
            }
            set
            {
                global::LightSwitchApplication.Implementation.Employee previous = this.Employee;
                bool wasChanged = (previous != value);
                if ((wasChanged == true))
                {
                    this.ValidateProperty("Employee", value);
                    if ((previous != null))
                    {
                        this._Employee.Entity = null;
                        previous.OrderCollection.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.Employee_Order = value.Id;
                    }
                    else
                    {
                        this.Employee_Order = default(int);
                    }
                    this._Employee.Entity = value;
                    if ((value != null))
                    {
                        value.OrderCollection.Add(this);
                    }
                    this.RaisePropertyChanged("Employee");
                }
            }
        }
        
        private bool FilterEmployee(global::LightSwitchApplication.Implementation.Employee entity)
        {
            return object.Equals(entity.Id, this.Employee_Order);
        }
        
        global::Microsoft.LightSwitch.Internal.IEntityImplementation LightSwitchApplication.Order.DetailsClass.IImplementation.Employee
        {
            get
            {
                return this.Employee;
            }
            set
            {
                this.Employee = ((global::LightSwitchApplication.Implementation.Employee)(value));
            }
        }
        
        private global::Microsoft.LightSwitch.Internal.IEntityImplementationHost __host;
        
        global::Microsoft.LightSwitch.Internal.IEntityImplementationHost global::Microsoft.LightSwitch.Internal.IEntityImplementation.Host
        {
            get
            {
                return this.__host;
            }
        }
        
        void global::Microsoft.LightSwitch.Internal.IEntityImplementation.Initialize(global::Microsoft.LightSwitch.Internal.IEntityImplementationHost host)
        {
            this.__host = host;
            
        }
        
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if ((this.__host != null))
            {
                this.__host.RaisePropertyChanged(e.PropertyName);
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode()]
    public class ApplicationData : Microsoft.LightSwitch.ClientGenerated.Implementation.DomainContext
    {
        public ApplicationData(Microsoft.LightSwitch.IDataService dataService)
            : base(dataService, Microsoft.LightSwitch.ClientGenerated.Implementation.DomainContext.CreateWcfDomainClient<IApplicationDataContract>(new System.Uri("LightSwitchApplication-Implementation-ApplicationDataDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        public System.ServiceModel.DomainServices.Client.EntitySet<LightSwitchApplication.Implementation.Employee> EmployeeEntityList
        {
            get
            {
                return base.EntityContainer.GetEntitySet<LightSwitchApplication.Implementation.Employee>();
            }
        }
        
        public System.ServiceModel.DomainServices.Client.EntitySet<LightSwitchApplication.Implementation.Order> OrderEntityList
        {
            get
            {
                return base.EntityContainer.GetEntitySet<LightSwitchApplication.Implementation.Order>();
            }
        }
        
        protected override System.ServiceModel.DomainServices.Client.EntityContainer CreateEntityContainer()
        {
            return new ApplicationDataEntityContainer();
        }
        
        protected override global::Microsoft.LightSwitch.Internal.IEntityImplementation CreateEntityImplementation<T>()
        {
            if ((typeof(T) == typeof(global::LightSwitchApplication.Employee)))
            {
                return new LightSwitchApplication.Implementation.Employee();
            }
            if ((typeof(T) == typeof(global::LightSwitchApplication.Order)))
            {
                return new LightSwitchApplication.Implementation.Order();
            }
            return null;
        }
        
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IApplicationDataContract
        {
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/EmployeeSet_Single", ReplyAction="http://tempuri.org/ApplicationDataDomainService/EmployeeSet_SingleResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/EmployeeSet_SingleDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginEmployeeSet_Single(string frameworkOperators, System.Nullable<int> Id, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<LightSwitchApplication.Implementation.Employee> EndEmployeeSet_Single(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/EmployeeSet_SingleOrDefault", ReplyAction="http://tempuri.org/ApplicationDataDomainService/EmployeeSet_SingleOrDefaultResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/EmployeeSet_SingleOrDefaultDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginEmployeeSet_SingleOrDefault(string frameworkOperators, System.Nullable<int> Id, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<LightSwitchApplication.Implementation.Employee> EndEmployeeSet_SingleOrDefault(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/EmployeeSet_All", ReplyAction="http://tempuri.org/ApplicationDataDomainService/EmployeeSet_AllResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/EmployeeSet_AllDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginEmployeeSet_All(string frameworkOperators, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<LightSwitchApplication.Implementation.Employee> EndEmployeeSet_All(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/OrderSet_Single", ReplyAction="http://tempuri.org/ApplicationDataDomainService/OrderSet_SingleResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/OrderSet_SingleDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginOrderSet_Single(string frameworkOperators, System.Nullable<int> Id, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<LightSwitchApplication.Implementation.Order> EndOrderSet_Single(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/OrderSet_SingleOrDefault", ReplyAction="http://tempuri.org/ApplicationDataDomainService/OrderSet_SingleOrDefaultResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/OrderSet_SingleOrDefaultDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginOrderSet_SingleOrDefault(string frameworkOperators, System.Nullable<int> Id, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<LightSwitchApplication.Implementation.Order> EndOrderSet_SingleOrDefault(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/OrderSet_All", ReplyAction="http://tempuri.org/ApplicationDataDomainService/OrderSet_AllResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/OrderSet_AllDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginOrderSet_All(string frameworkOperators, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<LightSwitchApplication.Implementation.Order> EndOrderSet_All(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/SubmitChanges", ReplyAction="http://tempuri.org/ApplicationDataDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/__GetEntitySetCanInformation", ReplyAction="http://tempuri.org/ApplicationDataDomainService/__GetEntitySetCanInformationResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/__GetEntitySetCanInformationDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult Begin__GetEntitySetCanInformation(string entitySetName, System.AsyncCallback callback, object asyncState);
            
            int End__GetEntitySetCanInformation(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDataDomainService/__CanExecuteOperation", ReplyAction="http://tempuri.org/ApplicationDataDomainService/__CanExecuteOperationResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDataDomainService/__CanExecuteOperationDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult Begin__CanExecuteOperation(string operationName, System.AsyncCallback callback, object asyncState);
            
            bool End__CanExecuteOperation(System.IAsyncResult result);
        }
        
        internal sealed class ApplicationDataEntityContainer : EntityContainer
        {
            public ApplicationDataEntityContainer()
            {
                this.CreateEntitySet<LightSwitchApplication.Implementation.Employee>(EntitySetOperations.All);
                this.CreateEntitySet<LightSwitchApplication.Implementation.Order>(EntitySetOperations.All);
            }
        }
    }
}

namespace LightSwitchApplication.Implementation
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    [System.ComponentModel.Composition.PartCreationPolicyAttribute(CreationPolicy.Shared)]
    [System.ComponentModel.Composition.ExportAttribute(typeof(Microsoft.LightSwitch.Internal.IDataServiceFactory))]
    public class DataServiceFactory : Microsoft.LightSwitch.ClientGenerated.Implementation.DataServiceFactory
    {
        protected override Microsoft.LightSwitch.IDataService CreateDataService(System.Type dataServiceType)
        {
            if ((dataServiceType == typeof(global::LightSwitchApplication.ApplicationData)))
            {
                return new LightSwitchApplication.ApplicationData();
            }
            return base.CreateDataService(dataServiceType);
        }
        
        protected override Microsoft.LightSwitch.Internal.IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService)
        {
            if ((typeof(TDataService) == typeof(global::LightSwitchApplication.ApplicationData)))
            {
                return new LightSwitchApplication.Implementation.ApplicationData(((Microsoft.LightSwitch.IDataService)(dataService)));
            }
            return base.CreateDataServiceImplementation(dataService);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    [System.ComponentModel.Composition.PartCreationPolicyAttribute(CreationPolicy.Shared)]
    [System.ComponentModel.Composition.ExportAttribute(typeof(Microsoft.LightSwitch.Internal.ITypeMappingProvider))]
    public class __TypeMapping : global::Microsoft.LightSwitch.Internal.ITypeMappingProvider
    {
        global::System.Type global::Microsoft.LightSwitch.Internal.ITypeMappingProvider.GetImplementationType(global::System.Type definitionType)
        {
            if ((typeof(global::LightSwitchApplication.Employee) == definitionType))
            {
                return typeof(LightSwitchApplication.Implementation.Employee);
            }
            if ((typeof(global::LightSwitchApplication.Order) == definitionType))
            {
                return typeof(LightSwitchApplication.Implementation.Order);
            }
            return null;
        }
    }
}
