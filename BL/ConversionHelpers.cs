/*
 * Maps between DALManager entity objects and Model objects in both directions for users, user
 * types, incomes and outcomes. Each method builds a new object and copies fields one to one,
 * renaming where the two sides differ (Id/ID, UsersId/UserID, Date/ActionDate). Nested references
 * are reduced: incomes and outcomes carry only an action type ID, and a user's type becomes an ID
 * plus, in one case, a new type entity. No method checks for null input or null nested objects, so
 * such input throws NullReferenceException.
 */
using System;
using DALManager;

namespace BL
{
    public static class ConversionHelpers
    {
        #region Entities -> Model

        /// <summary>
        /// Reads user.UserType, so the entity must have its type loaded; the Model type receives
        /// both its ID and its Type text.
        /// </summary>
        public static Model.User ConvertEntitiesToModelUser(User user) 
        {            
            return new Model.User()
            {
                ID = user.Id,
                Username = user.Username,
                Password = user.Password,
                Type = new Model.UserType { ID = user.UserType.Id , Type = user.UserType.Type },
            };
        }

        public static User ConvertModelUserToEntities(Model.User user)
        {
            return new User
            {
                Id = user.ID,
                Username = user.Username,
                Password = user.Password,
                UserTypeId = user.Type.ID,
                UserType = user.Type.ID == 0 ? new UserType { Type = user.Type.Type } : null,
            };
        }

        public static Model.Income ConvertEntitiesIncomeToModelIncome(Income income)
        {            
            return new Model.Income()
            {
                ID = income.Id,
                UserID = income.UsersId,
                Amount = income.Amount,
                ActionDate = income.Date,
                Comment = income.Comment,
                ActionTp = new Model.ActionType { ID = income.ActionTypeId }
            };
        }

        /// <summary>
        /// Reverses the income mapping, and income.ActionTp must be non-null because its ID is
        /// read.
        /// </summary>
        public static Income ConvertModelIncomeToEntitiesIncome(Model.Income income)
        {               
            return new Income()
            {
                Id = income.ID,
                UsersId = income.UserID,
                Amount = income.Amount,
                Date = income.ActionDate,
                Comment = income.Comment,
                ActionTypeId = income.ActionTp.ID
            };
        }

        /// <summary>
        /// Mirrors the income conversion for outcomes, again keeping only the action type ID.
        /// </summary>
        public static Model.Outcome ConvertEntitiesOutcomeToModelOutcome(Outcome outcome)
        {
            return new Model.Outcome() 
            {
                ID = outcome.Id,
                UserID = outcome.UsersId,
                Amount = outcome.Amount,
                ActionDate = outcome.Date,
                Comment = outcome.Comment,
                ActionTp = new Model.ActionType { ID = outcome.ActionTypeId }
            };
        }

        public static Outcome ConvertModelOutcomeToEntitiesOutcome(Model.Outcome outcome)
        {
            return new Outcome()
            {
                Id = outcome.ID,
                UsersId = outcome.UserID,
                Amount = outcome.Amount,
                Date = outcome.ActionDate,
                Comment = outcome.Comment,
                ActionTypeId = outcome.ActionTp.ID
            };
        }

        public static Model.UserType ConvertEntitiesUserTypeToModelUserType(UserType usertp) { 
        
            return new Model.UserType() { 
                ID = usertp.Id,
                Type = usertp.Type
            };
        }

        /// <summary>
        /// Copies only the ID and the Type text into a new entity.
        /// </summary>
        public static UserType ConvertModelUserTypeToEntitiesUserType(Model.UserType usertp) { 
        
            return new UserType() {
                Id = usertp.ID,
                Type = usertp.Type
            };
        }
        #endregion
          
    }
}
