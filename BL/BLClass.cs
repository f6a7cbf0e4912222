/*
 * Exposes user, user-type, income and outcome operations in terms of Model types and hands storage
 * work to one DALManager.DAL instance. Each method converts its Model arguments to DAL entities
 * through ConversionHelpers, calls the matching DAL method, and converts any returned entities
 * back into Model objects. The delete methods pass their ID or username straight to the DAL. The
 * class keeps no state besides the DAL instance and adds no call order of its own.
 */
using System.Collections.Generic;
using MyExceptions;

namespace BL
{
    public class BLClass
    {
        /// <summary>
        /// Created with each BLClass object and shared by all of its methods.
        /// </summary>
        DALManager.DAL dal = new DALManager.DAL();       

        public Model.User GetUser(string username)
        {
            // A UserNotFoundException from the DAL is caught and thrown again, so callers still
            // receive it; other exceptions pass through unchanged.
            try
            {
                return ConversionHelpers.ConvertEntitiesToModelUser(dal.GetUser(username));
            }
            catch (UserNotFoundException ex)
            {
                throw ex;
            }
        }

        public void InsertUser(Model.User user)
        {
            dal.InsertUser(ConversionHelpers.ConvertModelUserToEntities(user));
        }

        public void UpdateUser(Model.User user)
        {
            dal.UpdateUser(ConversionHelpers.ConvertModelUserToEntities(user));
        }

        public void DeleteUserByID(int userID)
        {
            dal.DeleteUserByID(userID);          
        }

        public void DeleteUserByUsername(string Username) 
        {
            dal.DeleteUserByUsername(Username);
        }

        /// <summary>
        /// Builds a new list, converting each DAL user type in the order the DAL returns them; an
        /// empty DAL result gives an empty list.
        /// </summary>
        public List<Model.UserType> GetUserTypes()
        {
            List<Model.UserType> rez = new List<Model.UserType>();

            foreach (DALManager.UserType u in dal.GetUserTypes())
            {
                rez.Add(ConversionHelpers.ConvertEntitiesUserTypeToModelUserType(u));
            }

            return rez;
        }

        /// <summary>
        /// The whole Model user is converted before the lookup, so user.Type must be non-null or
        /// the conversion throws NullReferenceException. Each returned income carries only its
        /// action type's ID.
        /// </summary>
        public List<Model.Income> GetIncomesForUsers(Model.User user)
        {

            List<Model.Income> rez = new List<Model.Income>();

            foreach (DALManager.Income i in dal.GetIncomesForUsers(ConversionHelpers.ConvertModelUserToEntities(user)))
            {
                rez.Add(ConversionHelpers.ConvertEntitiesIncomeToModelIncome(i));
            }

            return rez;
        }

        /// <summary>
        /// Works like GetIncomesForUsers but for outcomes, with the same requirement that user.Type
        /// is non-null.
        /// </summary>
        public List<Model.Outcome> GetOutcomesForUsers(Model.User user)
        {

            List<Model.Outcome> rez = new List<Model.Outcome>();

            foreach (DALManager.Outcome o in dal.GetOutcomesForUsers(ConversionHelpers.ConvertModelUserToEntities(user)))
            {
                rez.Add(ConversionHelpers.ConvertEntitiesOutcomeToModelOutcome(o));
            }

            return rez;
        }

        /// <summary>
        /// income.ActionTp must be set, because the conversion reads its ID.
        /// </summary>
        public void InsertIncome(Model.Income income)
        {
            dal.InsertIncome(ConversionHelpers.ConvertModelIncomeToEntitiesIncome(income));
        }

        public void InsertOutcome(Model.Outcome outcome)
        {
            dal.InsertOutcome(ConversionHelpers.ConvertModelOutcomeToEntitiesOutcome(outcome));
        }

        public void UpdateOutcome(Model.Outcome outcome) 
        {
            dal.UpdateOutcome(ConversionHelpers.ConvertModelOutcomeToEntitiesOutcome(outcome));
        }

        public void UpdateIncome(Model.Income income)
        {
            dal.UpdateIncome(ConversionHelpers.ConvertModelIncomeToEntitiesIncome(income));
        }

        /// <summary>
        /// Delete calls pass the ID directly to the DAL with no conversion or checks here.
        /// </summary>
        public void DeleteOutcome(int outcomeID)
        {
            dal.DeleteOutcome(outcomeID);
        }

        public void DeleteIncome(int incomeID)
        {
            dal.DeleteIncome(incomeID);
        }
    }
}
