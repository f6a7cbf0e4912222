/*
 * Implements the service contract by passing every call straight to one business-layer object and
 * returning its result unchanged. Because the service is hosted as a single instance, all clients
 * and all calls share that object. Only GetUser has its own error handling, where a typed
 * UserNotFoundException fault is passed back to the caller.
 */
using Model;
using BL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using MyExceptions;

namespace HouseKeepingServices
{
    /// <summary>
    /// Single mode makes WCF create one Services object for the lifetime of the host, so the bl
    /// field below is created once and not per call or per session.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class Services : IServices
    {
        /// <summary>
        /// Every request from every client goes through this one BLClass, so any state it keeps
        /// carries over between calls.
        /// </summary>
        BLClass bl = new BLClass();

        public User GetUser(string username)
        {
            try
            {
                return bl.GetUser(username);
            }
            catch (FaultException<UserNotFoundException> e)
            {
                throw e;
            }
        }

        public void InsertUser(User user)
        {
            bl.InsertUser(user);
        }

        public List<UserType> GetUserTypes()
        {
            return bl.GetUserTypes();
        }

        public void UpdateUser(User user)
        {
            bl.UpdateUser(user);
        }

        public void DeleteUserByID(int userID)
        {
            bl.DeleteUserByID(userID);
        }

        public void DeleteUserByUsername(string Username)
        {
            bl.DeleteUserByUsername(Username);
        }

        public List<Income> GetIncomesForUsers(User user)
        {
            return bl.GetIncomesForUsers(user);
        }

        public List<Outcome> GetOutcomesForUsers(User user)
        {
            return bl.GetOutcomesForUsers(user);
        }

        public void InsertIncome(Income income)
        {
            bl.InsertIncome(income);
        }

        public void InsertOutcome(Outcome outcome)
        {
            bl.InsertOutcome(outcome);
        }

        public void UpdateOutcome(Outcome outcome)
        {
            bl.UpdateOutcome(outcome);
        }

        public void UpdateIncome(Income income)
        {
            bl.UpdateIncome(income);
        }

        public void DeleteOutcome(int outcomeID)
        {
            bl.DeleteOutcome(outcomeID);
        }

        public void DeleteIncome(int incomeID)
        {
            bl.DeleteIncome(incomeID);
        }
    }
}
