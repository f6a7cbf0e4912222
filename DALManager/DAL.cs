using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Data.Entity.Core.Objects;
using DALManager;
using MyExceptions;


namespace DALManager
{
    public class DAL
    {
        #region User

        /// <summary>
        /// Looks up a user by exact username and eagerly loads its UserType. The context is
        /// disposed on return, so only the included UserType can be read afterwards; touching any
        /// other unloaded navigation property then fails instead of loading.
        /// </summary>
        public User GetUser(string Username)
        {
            using (HouseKeepingContext db = new HouseKeepingContext())
            {
                // Only "no such user" is rethrown as UserNotFoundException, with the original
                // exception kept as the inner exception; a database or connection error passes on.
                try
                {
                    // First() throws when no username matches, so "not found" arrives here as an
                    // exception rather than a null result. If several rows share the username, the
                    // first one returned is used.
                    return db.Users
                        .Include("UserType")
                        .Where(user => user.Username == Username)
                        .First();
                }
                catch (InvalidOperationException e)
                {
                    throw new UserNotFoundException("User not found" + e.Message, e);
                }
            }
        }

        /// <summary>
        /// Adds the user in a fresh context and saves straight away. Its related objects reachable
        /// through navigation properties are added along with it.
        /// </summary>
        public void InsertUser(User user)
        {
            using (HouseKeepingContext db = new HouseKeepingContext())
            {
                db.AddToUsers(user);
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Overwrites the stored scalar values of the user whose Id matches the given one. Throws
        /// from First() when no such user exists.
        /// </summary>
        public void UpdateUser(User user)
        {
            using (HouseKeepingContext db = new HouseKeepingContext())

            {
                // This query is what puts the stored user into the context. ApplyCurrentValues
                // needs a tracked entity with the same key to copy onto, so dropping this line
                // makes the next call fail.
                var userDB = db.Users.Where(_user => _user.Id == user.Id).First();//Get the user by the id for update
                // Only scalar properties are copied; relationships on the input object are
                // ignored. Every scalar is copied, so an unset field on the input overwrites the
                // stored value.
                db.Users.ApplyCurrentValues(user);//Copies the input values onto the stored user
                db.SaveChanges();//Saves changes
            }
        }

        /// <summary>
        /// Throws from First() when no user has this Id.
        /// </summary>
        public void DeleteUserByID(int userID)
        {
            using (HouseKeepingContext db = new HouseKeepingContext())
            {
                // The entity has to be loaded and tracked before DeleteObject can mark it for
                // deletion.
                var userDB = db.Users.Where(_user => _user.Id == userID).First();//Get the user by the id for delet
                db.Users.DeleteObject(userDB); //Delete the user from the region in memory
                db.SaveChanges();//Saves the changes from in memory to the DB
            }
        }

        /// <summary>
        /// Deletes the first user matching the username. Throws when none matches.
        /// </summary>
        public void DeleteUserByUsername(string Username)
        {
            using (HouseKeepingContext db = new HouseKeepingContext())
            {
                var userDB = db.Users.Where(_user => _user.Username == Username).First();//Get the user by the username for delete
                db.Users.DeleteObject(userDB);//Deletea the user from region in memory
                db.SaveChanges();//Saves the changes in memort to the DB
            }
        }
        #endregion
   
        #region Income
        /// <summary>
        /// Returns the user's incomes, or an empty list. Only user.Id is read, so the user need not
        /// be attached. The context is disposed on return, so navigation properties on the results
        /// are not loaded afterwards.
        /// </summary>
        public List<Income> GetIncomesForUsers(User user)
        {
            using (HouseKeepingContext db = new HouseKeepingContext())
            {
                return db.Incomes
                    .Where(income => income.UsersId == user.Id)
                    .ToList();
            }
        }

        /// <summary>
        /// Same rules as GetIncomesForUsers, applied to outcomes.
        /// </summary>
        public List<Outcome> GetOutcomesForUsers(User user)
        {
            using (HouseKeepingContext db = new HouseKeepingContext())
            {
                return db.Outcomes
                    .Where(outcome => outcome.UsersId == user.Id)
                    .ToList();
            }
        }

        /// <summary>
        /// The income's UsersId and ActionTypeId must refer to existing rows, or SaveChanges fails
        /// on save.
        /// </summary>
        public void InsertIncome(Income income)
        {
            using (HouseKeepingContext db = new HouseKeepingContext())
            {
                db.AddToIncomes(income);
                db.SaveChanges();
            }
        }

        public void InsertOutcome(Outcome outcome)
        {
            using (HouseKeepingContext db = new HouseKeepingContext())
            {
                db.AddToOutcomes(outcome);
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Loads the stored outcome by Id so that ApplyCurrentValues has a tracked target. Throws
        /// when the Id is missing. All scalar values of the input replace the stored ones.
        /// </summary>
        public void UpdateOutcome(Outcome outcome)
        {
            using (HouseKeepingContext db = new HouseKeepingContext())
            {
                var outcomeDB = db.Outcomes.Where(_outcome => _outcome.Id == outcome.Id).First();
                db.Outcomes.ApplyCurrentValues(outcome);
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Same pattern as UpdateOutcome: load by Id, copy the scalars over, save.
        /// </summary>
        public void UpdateIncome(Income income)
        {
            using (HouseKeepingContext db = new HouseKeepingContext())
            {
                var incomeDB = db.Incomes.Where(_income => _income.Id == income.Id).First();
                db.Incomes.ApplyCurrentValues(income);
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Throws from First() when no outcome has this Id. The loaded entity must be tracked
        /// before DeleteObject.
        /// </summary>
        public void DeleteOutcome(int outcomeID)
        {
            using (HouseKeepingContext db = new HouseKeepingContext())
            {
                var outcomeDB = db.Outcomes.Where(outcome => outcome.Id == outcomeID).First();
                db.DeleteObject(outcomeDB);
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Throws from First() when no income has this Id.
        /// </summary>
        public void DeleteIncome(int incomeID)
        {
            using (HouseKeepingContext db = new HouseKeepingContext())
            {
                var incomeDB = db.Incomes.Where(income => income.Id == incomeID).First();
                db.DeleteObject(incomeDB);
                db.SaveChanges();
            }
        }
        #endregion

        #region Get UserTypes
        //This method returns list of UserTypes
        public List<UserType> GetUserTypes()
        {
            using (HouseKeepingContext db = new HouseKeepingContext())
            {
                // The rows are read by ToList before the context is disposed.
                return db.UserTypes.ToList();
            }
        }
        #endregion
    }
}
