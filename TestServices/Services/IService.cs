using System;
using System.ServiceModel;
using Model;
namespace TestServices.Services
{
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class ServicesClient : ClientBase<IServices>, IServices
    {
        public ServicesClient()
        {
        }

        public ServicesClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        public ServicesClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public ServicesClient(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public ServicesClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        public User GetUser(String Username)
        {
            return Channel.GetUser(Username);
        }

        public void InsertUser(User user)
        {
            Channel.InsertUser(user);
        }

        public UserType[] GetUserTypes()
        {
            return Channel.GetUserTypes();
        }

        public void UpdateUser(User user)
        {
            Channel.UpdateUser(user);
        }

        public void DeleteUserByID(int userID)
        {
            Channel.DeleteUserByID(userID);
        }

        public void DeleteUserByUsername(string Username)
        {
            Channel.DeleteUserByUsername(Username);
        }

        public Income[] GetIncomesForUsers(User user)
        {
            return Channel.GetIncomesForUsers(user);
        }

        public Outcome[] GetOutcomesForUsers(User user)
        {
            return Channel.GetOutcomesForUsers(user);
        }

        public void InsertIncome(Income income)
        {
            Channel.InsertIncome(income);
        }

        public void InsertOutcome(Outcome outcome)
        {
            Channel.InsertOutcome(outcome);
        }

        public void UpdateOutcome(Outcome outcome)
        {
            Channel.UpdateOutcome(outcome);
        }

        public void UpdateIncome(Income income)
        {
            Channel.UpdateIncome(income);
        }

        public void DeleteOutcome(int outcomeID)
        {
            Channel.DeleteOutcome(outcomeID);
        }

        public void DeleteIncome(int incomeID)
        {
            Channel.DeleteIncome(incomeID);
        }
    }

    [ServiceContract(ConfigurationName = "Services.IServices")]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public interface IServices
    {
        [OperationContract]
        User GetUser(String Username);

        [OperationContract]
        void InsertUser(User user);

        [OperationContract]
        UserType[] GetUserTypes();

        [OperationContract]
        void UpdateUser(User user);

        [OperationContract(Action = "http://tempuri.org/IServices/DeleteUserByID", ReplyAction = "http://tempuri.org/IServices/DeleteUserByIDResponse")]
        void DeleteUserByID(int userID);

        [OperationContract(Action = "http://tempuri.org/IServices/DeleteUserByUsername", ReplyAction = "http://tempuri.org/IServices/DeleteUserByUsernameResponse")]
        void DeleteUserByUsername(string Username);

        [OperationContract]
        Income[] GetIncomesForUsers(User user);
        [OperationContract]
        Outcome[] GetOutcomesForUsers(User user);

        [OperationContract]
        void InsertIncome(Income income);
        [OperationContract]
        void InsertOutcome(Outcome outcome);

        [OperationContract]
        void UpdateOutcome(Outcome outcome);
        [OperationContract]
        void UpdateIncome(Income income);

        [OperationContract(Action = "http://tempuri.org/IServices/DeleteOutcome", ReplyAction = "http://tempuri.org/IServices/DeleteOutcomeResponse")]
        void DeleteOutcome(int outcomeID);
        [OperationContract(Action = "http://tempuri.org/IServices/DeleteIncome", ReplyAction = "http://tempuri.org/IServices/DeleteIncomeResponse")]
        void DeleteIncome(int incomeID);
    }
}
