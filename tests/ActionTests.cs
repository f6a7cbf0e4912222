/*
 * Drives the income and outcome operations of the running host through its client and checks the
 * stored rows directly with sqlite3 through Host.Sql. All tests in the "Host" collection share one
 * host and database, so each test registers a user under a name of its own and finds its rows by
 * comments no other test uses.
 */
using System;
using Model;
using Xunit;

namespace HouseKeeping.Tests
{
    /// <summary>Incomes and outcomes: recording, changing and deleting them.</summary>
    [Collection("Host")]
    public class ActionTests
    {
        readonly Host host;

        public ActionTests(Host host)
        {
            this.host = host;
        }

        /// <summary>
        /// The user is read back by name because the database assigns the ID that incomes and
        /// outcomes must carry.
        /// </summary>
        int Register(string username)
        {
            var client = host.Client();
            client.InsertUser(UserTests.NewUser(username, "Parent"));
            return client.GetUser(username).ID;
        }

        /// <summary>
        /// Every record is dated 2026-03-01 and names its category by ActionType ID alone, with no
        /// other fields of the type set.
        /// </summary>
        static T New<T>(int userId, decimal amount, string comment, int category) where T : Model.Action, new()
        {
            return new T { UserID = userId, Amount = amount, ActionDate = new DateTime(2026, 3, 1), Comment = comment, ActionTp = new ActionType { ID = category } };
        }

        /// <summary>
        /// sqlite3 joins the columns with '|', so an income of 1250.50m for user 7 prints as
        /// "7|1250.5|2026-03-01 00:00:00|April salary|1". The comment is pasted into the SQL
        /// between single quotes, so it must not contain one.
        /// </summary>
        string Row(string table, string comment)
        {
            return host.Sql("SELECT UsersId, Amount, Date, Comment, ActionTypeId FROM " + table + " WHERE Comment = '" + comment + "'");
        }

        [Fact]
        public void RecordsAnIncomeAndAnOutcome()
        {
            var client = host.Client();
            int user = Register("records");

            client.InsertIncome(New<Income>(user, 1250.50m, "April salary", 1));
            client.InsertOutcome(New<Outcome>(user, 80.25m, "Groceries", 2));

            // The expected strings are what sqlite3 prints for the stored values: the trailing
            // zero of 1250.50m is gone and the date carries a midnight time.
            Assert.Equal(user + "|1250.5|2026-03-01 00:00:00|April salary|1", Row("Incomes", "April salary"));
            Assert.Equal(user + "|80.25|2026-03-01 00:00:00|Groceries|2", Row("Outcomes", "Groceries"));
        }

        [Fact]
        public void ChangesAnIncomeAndAnOutcome()
        {
            var client = host.Client();
            int user = Register("changes");
            client.InsertIncome(New<Income>(user, 10m, "bonus", 1));
            client.InsertOutcome(New<Outcome>(user, 20m, "rent", 3));

            // The updates target rows by ID, so fresh objects get the IDs looked up by their old
            // comments, and the rows are then found by their new comments.
            Income income = New<Income>(user, 15.75m, "bonus, corrected", 1);
            income.ID = int.Parse(host.Sql("SELECT Id FROM Incomes WHERE Comment = 'bonus'"));
            client.UpdateIncome(income);
            Outcome outcome = New<Outcome>(user, 22.5m, "rent, corrected", 3);
            outcome.ID = int.Parse(host.Sql("SELECT Id FROM Outcomes WHERE Comment = 'rent'"));
            client.UpdateOutcome(outcome);

            Assert.Equal(user + "|15.75|2026-03-01 00:00:00|bonus, corrected|1", Row("Incomes", "bonus, corrected"));
            Assert.Equal(user + "|22.5|2026-03-01 00:00:00|rent, corrected|3", Row("Outcomes", "rent, corrected"));
        }

        [Fact]
        public void DeletesAnIncomeAndAnOutcome()
        {
            var client = host.Client();
            int user = Register("deletes");
            client.InsertIncome(New<Income>(user, 5m, "gift", 1));
            client.InsertOutcome(New<Outcome>(user, 6m, "cinema", 2));

            client.DeleteIncome(int.Parse(host.Sql("SELECT Id FROM Incomes WHERE Comment = 'gift'")));
            client.DeleteOutcome(int.Parse(host.Sql("SELECT Id FROM Outcomes WHERE Comment = 'cinema'")));

            // Counting only this user's rows keeps rows left by other tests out of the result;
            // "0|0" means both deletes removed the only row of each kind.
            Assert.Equal("0|0", host.Sql("SELECT (SELECT COUNT(*) FROM Incomes WHERE UsersId = " + user + "), (SELECT COUNT(*) FROM Outcomes WHERE UsersId = " + user + ")"));
        }

        [Fact]
        public void ListsExactlyAUsersIncomesAndOutcomesWithTheirCategories()
        {
            var client = host.Client();
            int user = Register("lists");
            // A second user with records of the same categories makes Assert.Single fail if the
            // lists return anything but the asked-for user's rows.
            int other = Register("other");
            client.InsertIncome(New<Income>(user, 100m, "pension", 1));
            client.InsertIncome(New<Income>(other, 200m, "other's pension", 1));
            client.InsertOutcome(New<Outcome>(user, 30m, "bread", 2));
            client.InsertOutcome(New<Outcome>(other, 40m, "other's bread", 2));

            User lists = client.GetUser("lists");
            Income income = Assert.Single(client.GetIncomesForUsers(lists));
            Outcome outcome = Assert.Single(client.GetOutcomesForUsers(lists));

            Assert.Equal(new object[] { user, 100m, "pension", 1 }, new object[] { income.UserID, income.Amount, income.Comment, income.ActionTp.ID });
            Assert.Equal(new object[] { user, 30m, "bread", 2 }, new object[] { outcome.UserID, outcome.Amount, outcome.Comment, outcome.ActionTp.ID });
        }
    }
}
