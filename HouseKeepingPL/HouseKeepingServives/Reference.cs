namespace HouseKeepingPL.HouseKeepingServives {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="HouseKeepingServives.IServices")]
    public partial interface IServices {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServices/DeleteUserByID", ReplyAction="http://tempuri.org/IServices/DeleteUserByIDResponse")]
        void DeleteUserByID(int userID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServices/DeleteUserByUsername", ReplyAction="http://tempuri.org/IServices/DeleteUserByUsernameResponse")]
        void DeleteUserByUsername(string Username);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServices/DeleteOutcome", ReplyAction="http://tempuri.org/IServices/DeleteOutcomeResponse")]
        void DeleteOutcome(int outcomeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServices/DeleteIncome", ReplyAction="http://tempuri.org/IServices/DeleteIncomeResponse")]
        void DeleteIncome(int incomeID);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ServicesClient : System.ServiceModel.ClientBase<TestServices.Services.IServices>, TestServices.Services.IServices {
        public ServicesClient() {
        }
        
        public ServicesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServicesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServicesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public ServicesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public Model.User GetUser(string Username) {
            return base.Channel.GetUser(Username);
        }
        
        public void InsertUser(Model.User user) {
            base.Channel.InsertUser(user);
        }
        
        public Model.UserType[] GetUserTypes() {
            return base.Channel.GetUserTypes();
        }
        
        public void UpdateUser(Model.User user) {
            base.Channel.UpdateUser(user);
        }
        
        public void DeleteUserByID(int userID) {
            base.Channel.DeleteUserByID(userID);
        }
        
        public void DeleteUserByUsername(string Username) {
            base.Channel.DeleteUserByUsername(Username);
        }
        
        public Model.Income[] GetIncomesForUsers(Model.User user) {
            return base.Channel.GetIncomesForUsers(user);
        }
        
        public Model.Outcome[] GetOutcomesForUsers(Model.User user) {
            return base.Channel.GetOutcomesForUsers(user);
        }
        
        public void InsertIncome(Model.Income income) {
            base.Channel.InsertIncome(income);
        }
        
        public void InsertOutcome(Model.Outcome outcome) {
            base.Channel.InsertOutcome(outcome);
        }
        
        public void UpdateOutcome(Model.Outcome outcome) {
            base.Channel.UpdateOutcome(outcome);
        }
        
        public void UpdateIncome(Model.Income income) {
            base.Channel.UpdateIncome(income);
        }
        
        public void DeleteOutcome(int outcomeID) {
            base.Channel.DeleteOutcome(outcomeID);
        }
        
        public void DeleteIncome(int incomeID) {
            base.Channel.DeleteIncome(incomeID);
        }
    }
}
