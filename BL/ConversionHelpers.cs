using System;
using DALManager;

namespace BL
{
    public static class ConversionHelpers
    {
        #region Entities -> Model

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

        public static Model.Outcome ConvertEntitiesOutcomeToModelOutcome(Outcome outccome)
        {
            return new Model.Outcome() 
            {
                ID = outccome.Id,
                UserID = outccome.UsersId,
                Amount = outccome.Amount,
                ActionDate = outccome.Date,
                Comment = outccome.Comment,
                ActionTp = new Model.ActionType { ID = outccome.ActionTypeId }
            };
        }

        public static Outcome ConvertModelOutcomeToEntitiesOutcome(Model.Outcome outccome)
        {
            return new Outcome()
            {
                Id = outccome.ID,
                UsersId = outccome.UserID,
                Amount = outccome.Amount,
                Date = outccome.ActionDate,
                Comment = outccome.Comment,
                ActionTypeId = outccome.ActionTp.ID
            };
        }

        public static Model.UserType ConvertEntitiesUserTypeToModelUserType(UserType usertp) { 
        
            return new Model.UserType() { 
                ID = usertp.Id,
                Type = usertp.Type
            };
        }

        public static UserType ConvertModelUserTypeToEntitiesUserType(Model.UserType usertp) { 
        
            return new UserType() {
                Id = usertp.ID,
                Type = usertp.Type
            };
        }
        #endregion
          
    }
}
