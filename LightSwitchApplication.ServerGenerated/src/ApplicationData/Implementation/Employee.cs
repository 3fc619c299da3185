namespace ApplicationData.Implementation
{
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Framework.Server;
    using Microsoft.LightSwitch.Threading;
    using Microsoft.LightSwitch.Server;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.Data.Objects;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using Microsoft.LightSwitch.Internal;
    using System.Data.Objects.DataClasses;

    [Serializable()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ApplicationData", Name="Employee")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class Employee : System.Data.Objects.DataClasses.EntityObject, LightSwitchApplication.Employee.DetailsClass.IImplementation
    {
        private IEntityImplementationHost __host;
        
        #region Factory Method
        
        /// <summary>
        /// Create a new Employee object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="lastName">Initial value of the LastName property.</param>
        /// <param name="firstName">Initial value of the FirstName property.</param>
        public static Employee CreateEmployee(int id, string lastName, string firstName)
        {
            Employee employee = new Employee();
            employee.Id = id;
            employee.LastName = lastName;
            employee.FirstName = firstName;
            return employee;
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

        private string _LastName;

        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastName
        {
            get
            {
                return _LastName;
            }
            set
            {
                this.ReportPropertyChanging("LastName");
                _LastName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("LastName");
            }
        }

        private string _FirstName;

        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName
        {
            get
            {
                return _FirstName;
            }
            set
            {
                this.ReportPropertyChanging("FirstName");
                _FirstName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FirstName");
            }
        }

        private string _Email;

        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email
        {
            get
            {
                return _Email;
            }
            set
            {
                this.ReportPropertyChanging("Email");
                _Email = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Email");
            }
        }

		#endregion

		#region Navigation Properties
        
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ApplicationData", "Employee_Order", "Order")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.SoapIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        public System.Data.Objects.DataClasses.EntityCollection<ApplicationData.Implementation.Order> OrderCollection
        {
            get
            {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ApplicationData.Implementation.Order>("ApplicationData.Employee_Order", "Order");
            }
            set
            {
                if ((value != null))
                {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ApplicationData.Implementation.Order>("ApplicationData.Employee_Order", "Order", value);
                }
            }
        }

		#endregion
        
        // Explicit interface implementation

        global::System.Collections.IEnumerable LightSwitchApplication.Employee.DetailsClass.IImplementation.OrderCollection
        {
            get
            {
                return this.OrderCollection;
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
