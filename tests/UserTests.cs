/*
 * Exercises the user operations of the running host through its client, checking results both
 * through the service and directly in the shared database with Host.Sql. Each test uses user names
 * of its own because all tests share one host and database. NewUser, also used by ActionTests,
 * gives the type by name only, and ListsTheUserTypes shows that a new name ends up as a new
 * UserTypes row.
 */
using System.Linq;
using System.ServiceModel;
using Model;
using Xunit;

namespace HouseKeeping.Tests
{
    [Collection("Host")]
    public class UserTests
    {
        readonly Host host;

        public UserTests(Host host)
        {
            this.host = host;
        }

        internal static User NewUser(string username, string type)
        {
            return new User { Username = username, Password = "secret", Type = new UserType { Type = type } };
        }

        [Fact]
        public void RegistersAUser()
        {
            var client = host.Client();
            client.InsertUser(NewUser("register", "Parent"));
            UserType existing = client.GetUser("register").Type;
            // Passing the type read back, with its ID, reuses it; the assertion checks that the
            // new user points to it and that it is still the highest type ID, so no further type
            // row was added.
            client.InsertUser(new User { Username = "register-existing", Password = "secret", Type = existing });

            Assert.Equal("register|secret|Parent",
                host.Sql("SELECT u.Username, u.Password, t.Type FROM Users u JOIN UserTypes t ON t.Id = u.UserTypeId WHERE u.Username = 'register'"));
            Assert.Equal(existing.ID + "|" + existing.ID, host.Sql("SELECT UserTypeId, (SELECT MAX(Id) FROM UserTypes) FROM Users WHERE Username = 'register-existing'"));
        }

        [Fact]
        public void LooksUpAUserWithItsTypeAndFaultsOnAnUnknownName()
        {
            var client = host.Client();
            client.InsertUser(NewUser("lookup", "Child"));

            User user = client.GetUser("lookup");

            // The database's "Id|UserTypeId" string must equal the IDs the service returned,
            // showing that the user came back with its type loaded.
            Assert.Equal(host.Sql("SELECT Id || '|' || UserTypeId FROM Users WHERE Username = 'lookup'"), user.ID + "|" + user.Type.ID);
            Assert.Equal(new[] { "lookup", "secret", "Child" }, new[] { user.Username, user.Password, user.Type.Type });
            // WCF raises a service fault on the client as FaultException or a subclass of it,
            // hence ThrowsAny rather than Throws.
            Assert.ThrowsAny<FaultException>(() => client.GetUser("nobody"));
        }

        [Fact]
        public void DeletesAUserByIdAndByUsername()
        {
            var client = host.Client();
            client.InsertUser(NewUser("delete-by-id", "Parent"));
            client.InsertUser(NewUser("delete-by-name", "Parent"));
            client.InsertUser(NewUser("stays", "Parent"));

            client.DeleteUserByID(client.GetUser("delete-by-id").ID);
            client.DeleteUserByUsername("delete-by-name");

            // sqlite3 prints one line per row, so a lone "stays" means both deletes removed their
            // rows and the third user was kept.
            Assert.Equal("stays", host.Sql("SELECT Username FROM Users WHERE Username IN ('delete-by-id', 'delete-by-name', 'stays')"));
        }

        [Fact]
        public void ChangesAUser()
        {
            var client = host.Client();
            client.InsertUser(NewUser("changed", "Parent"));
            User user = client.GetUser("changed");

            user.Password = "new secret";
            client.UpdateUser(user);

            User changed = client.GetUser("changed");
            // The same ID and type ID afterwards show that UpdateUser changed the password in
            // place, with no new user or type row.
            Assert.Equal(new object[] { user.ID, "new secret", user.Type.ID, "Parent" }, new object[] { changed.ID, changed.Password, changed.Type.ID, changed.Type.Type });
        }

        [Fact]
        public void ListsTheUserTypes()
        {
            var client = host.Client();
            client.InsertUser(NewUser("typed", "Grandparent"));

            UserType[] types = client.GetUserTypes();

            // The list's length must equal the table's row count, so the service returns every
            // type, not only the one just added.
            Assert.Equal(host.Sql("SELECT COUNT(*) FROM UserTypes"), types.Length.ToString());
            Assert.Contains(types, t => t.Type == "Grandparent" && t.ID == client.GetUser("typed").Type.ID);
        }

        [Fact]
        public void UnknownIdsComeBackAsFaults()
        {
            var client = host.Client();

            // An ID or name that matches no row makes each of these calls fail with a fault rather
            // than return quietly.
            Assert.ThrowsAny<FaultException>(() => client.DeleteUserByID(-1));
            Assert.ThrowsAny<FaultException>(() => client.DeleteUserByUsername("nobody"));
            Assert.ThrowsAny<FaultException>(() => client.DeleteIncome(-1));
            Assert.ThrowsAny<FaultException>(() => client.UpdateOutcome(new Outcome { ID = -1, Comment = "", ActionTp = new ActionType { ID = 1 } }));
        }
    }
}
