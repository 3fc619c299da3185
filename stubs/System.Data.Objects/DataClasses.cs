// Stand-in for System.Data.Objects.DataClasses (see ObjectContext.cs): entity objects and the
// navigation between them through the associations of the conceptual model.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace System.Data.Objects.DataClasses
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EdmEntityTypeAttribute : Attribute
    {
        public string NamespaceName { get; set; }

        public string Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class EdmScalarPropertyAttribute : Attribute
    {
        public bool EntityKeyProperty { get; set; }

        public bool IsNullable { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class EdmRelationshipNavigationPropertyAttribute : Attribute
    {
        /// <summary>
        /// The three arguments are dropped in this stub, unlike Entity Framework, whose attribute
        /// keeps them as its RelationshipNamespaceName, RelationshipName and TargetRoleName
        /// properties.
        /// </summary>
        public EdmRelationshipNavigationPropertyAttribute(string relationshipNamespaceName, string relationshipName, string targetRoleName)
        {
        }
    }

    public interface IEntityWithRelationships
    {
        RelationshipManager RelationshipManager { get; }
    }

    public abstract class StructuralObject
    {
        protected static int SetValidValue(int value)
        {
            return value;
        }

        protected static DateTime SetValidValue(DateTime value)
        {
            return value;
        }

        protected static string SetValidValue(string value, bool isNullable)
        {
            if (value == null && !isNullable)
            {
                throw new ConstraintException("This property cannot be set to a null value.");
            }
            return value;
        }

        /// <summary>
        /// An empty body in this stub, unlike Entity Framework, where it tells the change tracker
        /// the member is about to change and raises PropertyChanging.
        /// </summary>
        protected void ReportPropertyChanging(string property)
        {
        }

        protected void ReportPropertyChanged(string property)
        {
            var entity = this as EntityObject;
            if (entity != null && entity.State == EntityState.Unchanged)
            {
                entity.State = EntityState.Modified;
            }
            this.OnPropertyChanged(property);
        }

        /// <summary>
        /// An empty body in this stub, unlike Entity Framework, where OnPropertyChanged raises the
        /// PropertyChanged event.
        /// </summary>
        protected virtual void OnPropertyChanged(string property)
        {
        }
    }

    public abstract class EntityObject : StructuralObject, IEntityWithRelationships
    {
        internal ObjectContext Context;
        internal EntityState State = EntityState.Detached;
        internal string EntitySet;
        private RelationshipManager relationships;

        public EntityState EntityState
        {
            get { return this.Context == null ? EntityState.Detached : this.State; }
        }

        internal RelationshipManager RelationshipManager
        {
            get { return this.relationships ?? (this.relationships = new RelationshipManager(this)); }
        }

        RelationshipManager IEntityWithRelationships.RelationshipManager
        {
            get { return this.RelationshipManager; }
        }

        internal IEnumerable<PropertyInfo> ScalarProperties
        {
            get { return this.GetType().GetProperties().Where(p => p.IsDefined(typeof(EdmScalarPropertyAttribute))); }
        }

        internal PropertyInfo KeyProperty
        {
            get { return this.ScalarProperties.Single(p => p.GetCustomAttribute<EdmScalarPropertyAttribute>().EntityKeyProperty); }
        }

        internal object Key
        {
            get { return this.KeyProperty.GetValue(this); }
        }
    }

    public sealed class RelationshipManager
    {
        private readonly EntityObject owner;
        private readonly Dictionary<string, RelatedEnd> ends = new Dictionary<string, RelatedEnd>();

        internal RelationshipManager(EntityObject owner)
        {
            this.owner = owner;
        }

        public EntityCollection<T> GetRelatedCollection<T>(string relationshipName, string targetRoleName) where T : class
        {
            return (EntityCollection<T>)this.End(relationshipName, targetRoleName, new EntityCollection<T>());
        }

        public EntityReference<T> GetRelatedReference<T>(string relationshipName, string targetRoleName) where T : class
        {
            return (EntityReference<T>)this.End(relationshipName, targetRoleName, new EntityReference<T>());
        }

        public void InitializeRelatedCollection<T>(string relationshipName, string targetRoleName, EntityCollection<T> entityCollection) where T : class
        {
            this.ends[relationshipName + "|" + targetRoleName] = entityCollection.Join(this.owner, relationshipName, targetRoleName);
        }

        public void InitializeRelatedReference<T>(string relationshipName, string targetRoleName, EntityReference<T> entityReference) where T : class
        {
            this.ends[relationshipName + "|" + targetRoleName] = entityReference.Join(this.owner, relationshipName, targetRoleName);
        }

        internal RelatedEnd End(string relationshipName, string targetRoleName, RelatedEnd created)
        {
            RelatedEnd end;
            if (!this.ends.TryGetValue(relationshipName + "|" + targetRoleName, out end))
            {
                this.ends[relationshipName + "|" + targetRoleName] = end = created.Join(this.owner, relationshipName, targetRoleName);
            }
            return end;
        }

        internal void FixUpForeignKeys()
        {
            foreach (IEntityReference reference in this.ends.Values.OfType<IEntityReference>())
            {
                reference.FixUp(true);
            }
        }
    }

    public abstract class RelatedEnd
    {
        internal EntityObject Owner;
        internal string RelationshipName;
        internal string TargetRole;

        internal RelatedEnd Join(EntityObject owner, string relationshipName, string targetRole)
        {
            this.Owner = owner;
            this.RelationshipName = relationshipName;
            this.TargetRole = targetRole;
            return this;
        }

        /// <summary>Principal role, dependent role and foreign-key property of the association.</summary>
        internal string[] Association
        {
            get { return this.Owner.Context.Model.Associations[this.RelationshipName]; }
        }

        internal static object ForeignKey(EntityObject dependent, string foreignKeyProperty)
        {
            return dependent.GetType().GetProperty(foreignKeyProperty).GetValue(dependent);
        }
    }

    internal interface IEntityReference
    {
        void FixUp(bool saving);

        bool IsSet { get; }

        object Principal { get; }
    }

    /// <summary>The dependents of an entity: those whose foreign key or new reference names it.</summary>
    public sealed class EntityCollection<TEntity> : RelatedEnd, IEnumerable<TEntity> where TEntity : class
    {
        /// <summary>
        /// The collection keeps no members of its own in this stub. On each enumeration it finds
        /// them among the context's tracked entities, either by a reference set on the dependent or
        /// by its foreign key. Entity Framework's EntityCollection instead holds the related
        /// entities that were loaded or added to it.
        /// </summary>
        public IEnumerator<TEntity> GetEnumerator()
        {
            if (this.Owner.Context == null)
            {
                return Enumerable.Empty<TEntity>().GetEnumerator();
            }
            string[] association = this.Association;
            return this.Owner.Context.ObjectStateManager.Entities.Where(e => e is TEntity && e.EntityState != EntityState.Deleted && this.Names(e, association))
                .Cast<TEntity>().ToList().GetEnumerator();
        }

        private bool Names(EntityObject dependent, string[] association)
        {
            var reference = (IEntityReference)dependent.RelationshipManager.End(this.RelationshipName, association[0], (RelatedEnd)Activator.CreateInstance(typeof(EntityReference<>).MakeGenericType(this.Owner.GetType())));
            return reference.IsSet
                ? reference.Principal == this.Owner
                : this.Owner.EntityState != EntityState.Added && Equals(ForeignKey(dependent, association[2]), this.Owner.Key);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }

    /// <summary>The principal of an entity: the one set here until its key is known, else the one its foreign key names.</summary>
    public sealed class EntityReference<TEntity> : RelatedEnd, IEntityReference where TEntity : class
    {
        private TEntity value;
        private bool isSet;

        bool IEntityReference.IsSet
        {
            get { return this.isSet; }
        }

        object IEntityReference.Principal
        {
            get { return this.value; }
        }

        public TEntity Value
        {
            get
            {
                if (this.isSet || this.Owner.Context == null)
                {
                    return this.value;
                }
                object foreignKey = ForeignKey(this.Owner, this.Association[2]);
                return this.Owner.Context.ObjectStateManager.Entities.FirstOrDefault(e => e is TEntity && (e.EntityState == EntityState.Unchanged || e.EntityState == EntityState.Modified) && Equals(e.Key, foreignKey)) as TEntity;
            }
            set
            {
                this.value = value;
                this.isSet = true;
                ((IEntityReference)this).FixUp(false);
            }
        }

        void IEntityReference.FixUp(bool saving)
        {
            var principal = this.value as EntityObject;
            if (principal != null && this.Owner.Context != null && principal.Context == this.Owner.Context && (saving || principal.EntityState != EntityState.Added))
            {
                this.Owner.GetType().GetProperty(this.Association[2]).SetValue(this.Owner, principal.Key);
                this.isSet = false;
            }
        }
    }
}
