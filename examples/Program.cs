/*
 * Registers a user with a new "Parent" type through the service client, reads it back by name to
 * learn the ID the database gave it, then records a dated income under category 1 for that ID. It
 * prints the user types, the user and its incomes, and ExampleTests matches these printed lines,
 * so the format strings are part of what is tested.
 */
using System;
using HouseKeepingPL.HouseKeepingServives;
using Model;

namespace PLExample
{
    /// <summary>
    /// How a presentation layer uses the PL's service reference against the running host.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            ServicesClient client = new ServicesClient();

            client.InsertUser(new User { Username = "example", Password = "secret", Type = new UserType { Type = "Parent" } });
            foreach (UserType type in client.GetUserTypes())
            {
                Console.WriteLine("User type {0}: {1}", type.ID, type.Type);
            }

            User user = client.GetUser("example");
            Console.WriteLine("User {0}: {1}, password {2}, type {3}", user.ID, user.Username, user.Password, user.Type.Type);

            // The income needs the user's ID, which only exists after the read above; "{1:0.00}"
            // prints 1250.50m as "1250.50".
            client.InsertIncome(new Income { UserID = user.ID, Amount = 1250.50m, ActionDate = new DateTime(2026, 3, 1), Comment = "March salary", ActionTp = new ActionType { ID = 1 } });
            foreach (Income income in client.GetIncomesForUsers(user))
            {
                Console.WriteLine("Income {0}: {1:0.00} on {2:yyyy-MM-dd}, category {3}, {4}", income.ID, income.Amount, income.ActionDate, income.ActionTp.ID, income.Comment);
            }
            client.Close();
        }
    }
}
