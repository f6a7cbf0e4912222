/*
 * Defines the entity classes the context materializes: ActionType, Income and Outcome, each an
 * EntityObject whose scalar properties keep values in private fields and report every write to the
 * Entity Framework change tracker. Income and Outcome have the same shape: a key, the owning
 * user's id, a date, a decimal amount, a required comment and an action type id, plus navigation
 * properties that resolve the related User and ActionType through the relationship manager.
 * ActionType is the other end of those links and exposes its incomes and outcomes as collections.
 * The DAL creates, loads, updates and deletes these objects through HouseKeepingContext, and
 * SaveChanges writes what the tracker recorded.
 */
namespace DALManager
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Housekeeping_CALNEREXModel", Name="ActionType")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ActionType : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ActionType object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="type">Initial value of the Type property.</param>
        public static ActionType CreateActionType(global::System.Int32 id, global::System.String type)
        {
            // Builds a detached object by going through the public setters, so the same checks
            // apply as for any later assignment; for example CreateActionType(1, null) throws at
            // the Type setter because that string is declared non-nullable. The object is not
            // tracked until it is passed to AddToActionTypes or attached to a context.
            ActionType actionType = new ActionType();
            actionType.Id = id;
            actionType.Type = type;
            return actionType;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Only a different value runs the notification sequence; the non-key setters below
                // have no such check and report a change even when the new value equals the old
                // one.
                if (_Id != value)
                {
                    // The partial hooks let another part of this partial class react before and
                    // after the change; if no part implements them, the calls do nothing.
                    OnIdChanging(value);
                    // ReportPropertyChanging has to come before the field write and
                    // ReportPropertyChanged after it, so the tracker can capture the original
                    // value and then mark the property modified; for an entity tracked as
                    // Unchanged or Modified, a change of key is rejected here with an exception.
                    ReportPropertyChanging("Id");
                    // For an int, SetValidValue returns the value unchanged; the string overload
                    // further down is the one that enforces a rule.
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field; writing it directly would skip the change notifications, so SaveChanges
        /// would not see the new value.
        /// </summary>
        private global::System.Int32 _Id;
        partial void OnIdChanging(global::System.Int32 value);
        partial void OnIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Type
        {
            get
            {
                return _Type;
            }
            set
            {
                // Unlike Id, Type runs the full sequence on every assignment, so assigning the
                // same text again still marks the property modified on a tracked entity.
                OnTypeChanging(value);
                ReportPropertyChanging("Type");
                // The false argument declares the value non-nullable: null raises a
                // ConstraintException before the field changes, matching IsNullable=false on the
                // attribute above.
                _Type = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Type");
                OnTypeChanged();
            }
        }
        private global::System.String _Type;
        partial void OnTypeChanging(global::System.String value);
        partial void OnTypeChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("Housekeeping_CALNEREXModel", "ActionTypeIncome", "Income")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<Income> Income
        {
            get
            {
                // Returns the incomes linked through the ActionTypeIncome relationship, with
                // Income as the target role; with lazy loading on and the entity attached to an
                // open context, the first enumeration loads the rows.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Income>("Housekeeping_CALNEREXModel.ActionTypeIncome", "Income");
            }
            set
            {
                // A null assignment is ignored and the existing collection stays; a non-null
                // collection is installed as the related end, which is how deserialized object
                // graphs get their links back.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Income>("Housekeeping_CALNEREXModel.ActionTypeIncome", "Income", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("Housekeeping_CALNEREXModel", "ActionTypeOutcome", "Outcome")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<Outcome> Outcome
        {
            get
            {
                // Same pattern for outcomes through ActionTypeOutcome; together the two
                // collections make ActionType the shared parent of Income and Outcome rows.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Outcome>("Housekeeping_CALNEREXModel.ActionTypeOutcome", "Outcome");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Outcome>("Housekeeping_CALNEREXModel.ActionTypeOutcome", "Outcome", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Housekeeping_CALNEREXModel", Name="Income")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Income : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Income object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="usersId">Initial value of the UsersId property.</param>
        /// <param name="date">Initial value of the Date property.</param>
        /// <param name="amount">Initial value of the Amount property.</param>
        /// <param name="comment">Initial value of the Comment property.</param>
        /// <param name="actionTypeId">Initial value of the ActionTypeId property.</param>
        public static Income CreateIncome(global::System.Int32 id, global::System.Int32 usersId, global::System.DateTime date, global::System.Decimal amount, global::System.String comment, global::System.Int32 actionTypeId)
        {
            // Sets all six required values through the setters in order; a null comment throws at
            // the Comment setter, so CreateIncome(0, 5, date, 12.50m, null, 2) fails after Id,
            // UsersId, Date and Amount are set, and the partly built local object is dropped.
            Income income = new Income();
            income.Id = id;
            income.UsersId = usersId;
            income.Date = date;
            income.Amount = amount;
            income.Comment = comment;
            income.ActionTypeId = actionTypeId;
            return income;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // On a new object _Id already holds 0, so CreateIncome with id 0 skips the Id
                // notifications entirely.
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Int32 _Id;
        partial void OnIdChanging(global::System.Int32 value);
        partial void OnIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UsersId
        {
            get
            {
                return _UsersId;
            }
            set
            {
                // UsersId holds the owning user's key; GetIncomesForUsers filters on this scalar,
                // so an income is returned for a user whenever this value matches, whether or not
                // the User navigation was ever loaded.
                OnUsersIdChanging(value);
                ReportPropertyChanging("UsersId");
                _UsersId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UsersId");
                OnUsersIdChanged();
            }
        }
        private global::System.Int32 _UsersId;
        partial void OnUsersIdChanging(global::System.Int32 value);
        partial void OnUsersIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Date
        {
            get
            {
                return _Date;
            }
            set
            {
                OnDateChanging(value);
                ReportPropertyChanging("Date");
                // The DateTime is stored as given, Kind included; no time zone conversion happens
                // on the way in.
                _Date = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Date");
                OnDateChanged();
            }
        }
        private global::System.DateTime _Date;
        partial void OnDateChanging(global::System.DateTime value);
        partial void OnDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                OnAmountChanging(value);
                ReportPropertyChanging("Amount");
                // Amount is a decimal, so totals such as 0.10m + 0.20m come out exactly 0.30m,
                // with no binary rounding.
                _Amount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Amount");
                OnAmountChanged();
            }
        }
        private global::System.Decimal _Amount;
        partial void OnAmountChanging(global::System.Decimal value);
        partial void OnAmountChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                OnCommentChanging(value);
                ReportPropertyChanging("Comment");
                // Comment is required just like ActionType.Type: null throws a ConstraintException
                // here, and the field keeps its old value.
                _Comment = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Comment");
                OnCommentChanged();
            }
        }
        private global::System.String _Comment;
        partial void OnCommentChanging(global::System.String value);
        partial void OnCommentChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ActionTypeId
        {
            get
            {
                return _ActionTypeId;
            }
            set
            {
                OnActionTypeIdChanging(value);
                ReportPropertyChanging("ActionTypeId");
                // ActionTypeId is the scalar side of the ActionTypeIncome link; the ActionType
                // navigation below reaches the same related row through the relationship manager.
                _ActionTypeId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ActionTypeId");
                OnActionTypeIdChanged();
            }
        }
        private global::System.Int32 _ActionTypeId;
        partial void OnActionTypeIdChanging(global::System.Int32 value);
        partial void OnActionTypeIdChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("Housekeeping_CALNEREXModel", "FK_UsersIncome", "Users")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public User User
        {
            get
            {
                // Reads the Value of the FK_UsersIncome reference with Users as the target role;
                // an attached income in an open context loads the user on first read, while a
                // detached income whose user was never loaded returns null.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("Housekeeping_CALNEREXModel.FK_UsersIncome", "Users").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("Housekeeping_CALNEREXModel.FK_UsersIncome", "Users").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<User> UserReference
        {
            get
            {
                // Exposes the EntityReference itself, which offers Load and IsLoaded for explicit
                // loading; BrowsableAttribute(false) hides it from designer property grids.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("Housekeeping_CALNEREXModel.FK_UsersIncome", "Users");
            }
            set
            {
                // As with the collections, a null assignment is ignored rather than clearing the
                // link.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("Housekeeping_CALNEREXModel.FK_UsersIncome", "Users", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("Housekeeping_CALNEREXModel", "ActionTypeIncome", "ActionType")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public ActionType ActionType
        {
            get
            {
                // XmlIgnore and SoapIgnore leave navigation properties out of XML and SOAP
                // serialization, while DataMember keeps them for data contract serialization,
                // where IsReference=true lets cycles such as ActionType.Income and
                // Income.ActionType serialize as references instead of recursing forever.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ActionType>("Housekeeping_CALNEREXModel.ActionTypeIncome", "ActionType").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ActionType>("Housekeeping_CALNEREXModel.ActionTypeIncome", "ActionType").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ActionType> ActionTypeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ActionType>("Housekeeping_CALNEREXModel.ActionTypeIncome", "ActionType");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ActionType>("Housekeeping_CALNEREXModel.ActionTypeIncome", "ActionType", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Housekeeping_CALNEREXModel", Name="Outcome")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Outcome : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Outcome object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="usersId">Initial value of the UsersId property.</param>
        /// <param name="date">Initial value of the Date property.</param>
        /// <param name="amount">Initial value of the Amount property.</param>
        /// <param name="comment">Initial value of the Comment property.</param>
        /// <param name="actionTypeId">Initial value of the ActionTypeId property.</param>
        public static Outcome CreateOutcome(global::System.Int32 id, global::System.Int32 usersId, global::System.DateTime date, global::System.Decimal amount, global::System.String comment, global::System.Int32 actionTypeId)
        {
            // Outcome has the same factory, properties and checks as Income; the two classes
            // differ only in their relationship names, FK_UsersOutcome and ActionTypeOutcome.
            Outcome outcome = new Outcome();
            outcome.Id = id;
            outcome.UsersId = usersId;
            outcome.Date = date;
            outcome.Amount = amount;
            outcome.Comment = comment;
            outcome.ActionTypeId = actionTypeId;
            return outcome;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // The same key guard as in Income: assigning the current Id runs no notifications,
                // and on a tracked entity a different Id is refused by the tracker.
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Int32 _Id;
        partial void OnIdChanging(global::System.Int32 value);
        partial void OnIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UsersId
        {
            get
            {
                return _UsersId;
            }
            set
            {
                // GetOutcomesForUsers matches on this value, so it decides which user an outcome
                // is listed under.
                OnUsersIdChanging(value);
                ReportPropertyChanging("UsersId");
                _UsersId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UsersId");
                OnUsersIdChanged();
            }
        }
        private global::System.Int32 _UsersId;
        partial void OnUsersIdChanging(global::System.Int32 value);
        partial void OnUsersIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Date
        {
            get
            {
                return _Date;
            }
            set
            {
                OnDateChanging(value);
                ReportPropertyChanging("Date");
                _Date = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Date");
                OnDateChanged();
            }
        }
        private global::System.DateTime _Date;
        partial void OnDateChanging(global::System.DateTime value);
        partial void OnDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                OnAmountChanging(value);
                ReportPropertyChanging("Amount");
                // Amount keeps whatever sign it is given; nothing here stops a negative value.
                _Amount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Amount");
                OnAmountChanged();
            }
        }
        private global::System.Decimal _Amount;
        partial void OnAmountChanging(global::System.Decimal value);
        partial void OnAmountChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                OnCommentChanging(value);
                ReportPropertyChanging("Comment");
                // Non-nullable, as for Income.Comment: UpdateOutcome and InsertOutcome cannot
                // carry a null comment, because the setter throws before the object reaches the
                // context.
                _Comment = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Comment");
                OnCommentChanged();
            }
        }
        private global::System.String _Comment;
        partial void OnCommentChanging(global::System.String value);
        partial void OnCommentChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ActionTypeId
        {
            get
            {
                return _ActionTypeId;
            }
            set
            {
                OnActionTypeIdChanging(value);
                ReportPropertyChanging("ActionTypeId");
                _ActionTypeId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ActionTypeId");
                OnActionTypeIdChanged();
            }
        }
        private global::System.Int32 _ActionTypeId;
        partial void OnActionTypeIdChanging(global::System.Int32 value);
        partial void OnActionTypeIdChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("Housekeeping_CALNEREXModel", "FK_UsersOutcome", "Users")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public User User
        {
            get
            {
                // Resolves the user through FK_UsersOutcome; after the DAL disposes its context, a
                // user that was not loaded cannot be fetched through this property.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("Housekeeping_CALNEREXModel.FK_UsersOutcome", "Users").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("Housekeeping_CALNEREXModel.FK_UsersOutcome", "Users").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<User> UserReference
        {
            get
            {
                // The reference behind User, for explicit Load calls or for checking IsLoaded
                // before reading User.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("Housekeeping_CALNEREXModel.FK_UsersOutcome", "Users");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("Housekeeping_CALNEREXModel.FK_UsersOutcome", "Users", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("Housekeeping_CALNEREXModel", "ActionTypeOutcome", "ActionType")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public ActionType ActionType
        {
            get
            {
                // Resolves the action type through ActionTypeOutcome, the same relationship that
                // fills ActionType.Outcome on the other side.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ActionType>("Housekeeping_CALNEREXModel.ActionTypeOutcome", "ActionType").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ActionType>("Housekeeping_CALNEREXModel.ActionTypeOutcome", "ActionType").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ActionType> ActionTypeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ActionType>("Housekeeping_CALNEREXModel.ActionTypeOutcome", "ActionType");
            }
            set
            {
                // A null assignment is ignored; only a non-null reference replaces the related
                // end.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ActionType>("Housekeeping_CALNEREXModel.ActionTypeOutcome", "ActionType", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}
