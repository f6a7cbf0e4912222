/*
 * Declares the WCF contract for a household bookkeeping service that handles users, user types,
 * and each user's incomes and outcomes. Every method marked [OperationContract] is exposed to
 * clients, and the implementing class decides how each request is handled.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Security.Cryptography;
using System.ServiceModel.Channels;
using MyExceptions;
using Model;

namespace HouseKeepingServices
{
    [ServiceContract]
    public interface IServices
    {
        /// <summary>
        /// Looks up a single user by username; the implementation passes a UserNotFoundException
        /// fault back to the client.
        /// </summary>
        [OperationContract]
        User GetUser(string Username);

        [OperationContract]
        void InsertUser(User user);

        [OperationContract]
        List<UserType> GetUserTypes();

        [OperationContract]
        void UpdateUser(User user);

        [OperationContract]
        void DeleteUserByID(int userID);

        [OperationContract]
        void DeleteUserByUsername(string Username);

        /// <summary>
        /// Takes a whole User rather than an ID, so the full User object is serialized and sent
        /// with each call, as in the outcomes operation below.
        /// </summary>
        [OperationContract]
        List<Income> GetIncomesForUsers(User user);

        [OperationContract]
        List<Outcome> GetOutcomesForUsers(User user);

        [OperationContract]
        void InsertIncome(Income income);

        [OperationContract]
        void InsertOutcome(Outcome outcome);

        [OperationContract]
        void UpdateOutcome(Outcome outcome);

        [OperationContract]
        void UpdateIncome(Income income);

        [OperationContract]
        void DeleteOutcome(int outcomeID);

        [OperationContract]
        void DeleteIncome(int incomeID);
    }
}
