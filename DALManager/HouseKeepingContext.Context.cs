/*
 * Gives the DAL its database access: a session over the HouseKeepingContext entity container that
 * offers one query set per entity type and adds new objects to those sets. Each DAL method opens a
 * context with the parameterless constructor, queries or changes entities, calls SaveChanges and
 * disposes it, so no tracked state outlives a single call. The set properties create their
 * ObjectSet on first read and reuse it from then on.
 */
namespace DALManager
{
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.EntityClient;
    
    public partial class HouseKeepingContext : ObjectContext
    {
        /// <summary>
        /// Each field stays null until its property is first read, then holds that set for the rest
        /// of the context's lifetime.
        /// </summary>
        private ObjectSet<ActionType> _ActionTypes;
        private ObjectSet<Income> _Incomes;
        private ObjectSet<Outcome> _Outcomes;
        private ObjectSet<User> _Users;
        private ObjectSet<UserType> _UserTypes;
    
        public HouseKeepingContext()
            : base("name=HouseKeepingContext", "HouseKeepingContext")
        {
            // Lazy loading lets navigation properties such as Income.User load on first read while
            // the context is open; GetUser still uses Include so that UserType arrives together
            // with the user.
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
        public HouseKeepingContext(string connectionString)
            : base(connectionString, "HouseKeepingContext")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
        public HouseKeepingContext(EntityConnection connection)
            : base(connection, "HouseKeepingContext")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
        partial void OnContextCreated();
        public ObjectSet<ActionType> ActionTypes
        {
            get
            {
                if ((_ActionTypes == null))
                {
                    // The string names the entity set in the model and must match the name passed
                    // to AddObject below.
                    _ActionTypes = base.CreateObjectSet<ActionType>("ActionTypes");
                }
                return _ActionTypes;
            }
        }
        public ObjectSet<Income> Incomes
        {
            get
            {
                if ((_Incomes == null))
                {
                    _Incomes = base.CreateObjectSet<Income>("Incomes");
                }
                return _Incomes;
            }
        }
        public ObjectSet<Outcome> Outcomes
        {
            get
            {
                if ((_Outcomes == null))
                {
                    _Outcomes = base.CreateObjectSet<Outcome>("Outcomes");
                }
                return _Outcomes;
            }
        }
        public ObjectSet<User> Users
        {
            get
            {
                if ((_Users == null))
                {
                    _Users = base.CreateObjectSet<User>("Users");
                }
                return _Users;
            }
        }
        public ObjectSet<UserType> UserTypes
        {
            get
            {
                if ((_UserTypes == null))
                {
                    _UserTypes = base.CreateObjectSet<UserType>("UserTypes");
                }
                return _UserTypes;
            }
        }
        public void AddToActionTypes(ActionType actionType)
        {
            // AddObject marks the object as Added; nothing is inserted until SaveChanges, which
            // the DAL's insert methods call right after.
            base.AddObject("ActionTypes", actionType);
        }
        public void AddToIncomes(Income income)
        {
            base.AddObject("Incomes", income);
        }
        public void AddToOutcomes(Outcome outcome)
        {
            base.AddObject("Outcomes", outcome);
        }
        public void AddToUsers(User user)
        {
            base.AddObject("Users", user);
        }
        public void AddToUserTypes(UserType userType)
        {
            base.AddObject("UserTypes", userType);
        }
    }
}
