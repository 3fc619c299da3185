namespace ApplicationData.Implementation
{
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Framework.Server;
    using Microsoft.LightSwitch.Threading;
    using Microsoft.LightSwitch.Server;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Composition;
    using System.Data.Objects.DataClasses;
    using System.Data.Objects;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using Microsoft.LightSwitch.Internal;

    [Serializable()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ApplicationData", Name="Order")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [MetadataType(typeof(Metadata))]
    public class Order : System.Data.Objects.DataClasses.EntityObject, LightSwitchApplication.Order.DetailsClass.IImplementation
    {
        private IEntityImplementationHost __host;
        
        #region Factory Method
        
        /// <summary>
        /// Create a new Order object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="orderDate">Initial value of the OrderDate property.</param>
        /// <param name="employee_Order">Initial value of the Employee_Order property.</param>
        public static Order CreateOrder(int id, System.DateTime orderDate, int employee_Order)
        {
            Order order = new Order();
            order.Id = id;
            order.OrderDate = orderDate;
            order.Employee_Order = employee_Order;
            return order;
        }
        #endregion

		#region Primitive Properties

        private int _Id;

        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }

        private System.DateTime _OrderDate;

        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime OrderDate
        {
            get
            {
                return _OrderDate;
            }
            set
            {
                this.ReportPropertyChanging("OrderDate");
                _OrderDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OrderDate");
            }
        }

        private int _Employee_Order;

        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Employee_Order
        {
            get
            {
                return _Employee_Order;
            }
            set
            {
                this.ReportPropertyChanging("Employee_Order");
                _Employee_Order = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Employee_Order");
                this.OnEmployee_OrderChanged();
            }
        }

		#endregion

		#region Navigation Properties
        
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ApplicationData", "Employee_Order", "Employee")]
        [System.Xml.Serialization.SoapIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ApplicationData.Implementation.Employee Employee
        {
            get
            {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ApplicationData.Implementation.Employee>("ApplicationData.Employee_Order", "Employee").Value;
            }
            set
            {
                ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ApplicationData.Implementation.Employee>("ApplicationData.Employee_Order", "Employee").Value = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.Browsable(false)]
        public System.Data.Objects.DataClasses.EntityReference<ApplicationData.Implementation.Employee> EmployeeReference
        {
            get
            {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ApplicationData.Implementation.Employee>("ApplicationData.Employee_Order", "Employee");
            }
            set
            {
                if ((value != null))
                {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<ApplicationData.Implementation.Employee>("ApplicationData.Employee_Order", "Employee", value);
                }
            }
        }

		#endregion
        
        internal class Metadata
        {
            private ApplicationData.Implementation.Employee _employee;

            [Include]
            public ApplicationData.Implementation.Employee Employee
            {
                get { return _employee; }
                set { _employee = value; }
            }
        }
		
		// Explicit interface implementation

        Microsoft.LightSwitch.Internal.IEntityImplementation LightSwitchApplication.Order.DetailsClass.IImplementation.Employee
        {
            get
            {
                return this.Employee;
            }
            set
            {
                this.Employee = ((ApplicationData.Implementation.Employee)(value));
                if (__host != null)
                {
                    __host.RaisePropertyChanged("Employee");
                }
            }
        }
        
        // Relationship notification methods.

        private void OnEmployee_OrderChanged()
        {
            if (__host != null)
            {
                __host.RaisePropertyChanged("Employee");
            }
        }
        
        // Entity Host
        IEntityImplementationHost IEntityImplementation.Host
        {
            get
            {
                return __host;
            }
        }

        // Entity Activation
        void IEntityImplementation.Initialize(IEntityImplementationHost host)
        {
            __host = host;
        }

        // Property change notification
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (__host != null)
            {
                __host.RaisePropertyChanged(propertyName);
            }
        }
    }
}
