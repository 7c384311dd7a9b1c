/*
 * Checks sign-in against users seeded directly in the database. The first test writes a user with
 * menu, tab, version and FTP rows, each keyed by the unique name so it can be told apart in the
 * shared tables. The other tests cover a wrong password and an unknown user.
 */
using Xunit;

namespace WCFFAAdminstrationSystem.Tests
{
    public class SignInTests
    {
        [Fact]
        public void UserSignsInAndGetsMenusTabsAndVersion()
        {
            string Name = Db.Unique("user");
            Db.Scalar($"INSERT INTO users (user_name, password) VALUES ('{Name}', 'secret');" +
                $"INSERT INTO user_menus VALUES ('{Name}', 'Customers'); INSERT INTO user_tabs VALUES ('{Name}', 'Invoices');" +
                $"INSERT INTO app_version VALUES ('{Name}'); INSERT INTO ftp_settings VALUES ('{Name}', 'ftp', 'pw')");
            svcAdminstration Service = new svcAdminstration();
            CompositeType User = new CompositeType { SUser = Name, Password = "secret" };

            // CheckUser answers 1 for the seeded user whose name and password match.
            Assert.Equal(1, Service.CheckUser(User));
            Assert.Equal(Name, Service.getUser(User).Rows[0]["user_name"]);
            Assert.True(Service.UpdateUserLastLogin(User));
            Assert.Equal(1L, Db.Scalar($"SELECT COUNT(*) FROM users WHERE user_name = '{Name}' AND last_login IS NOT NULL"));
            Assert.Equal("Customers", Service.getUserToolStipMenu(User).Rows[0]["menu_name"]);
            Assert.Equal("Invoices", Service.GetTabs(User).Rows[0]["tab_name"]);
            // getVersion and GetFTP take no user, so the seeded row is picked out among all rows
            // by its unique value.
            Assert.Single(Service.getVersion().Select($"version_no = '{Name}'"));
            Assert.Single(Service.GetFTP().Select($"ftp_host = '{Name}'"));
        }

        [Fact]
        public void WrongPasswordFindsNoUserAndLeavesLastLoginUnset()
        {
            string Name = Db.Unique("user");
            Db.Scalar($"INSERT INTO users (user_name, password) VALUES ('{Name}', 'secret')");
            svcAdminstration Service = new svcAdminstration();
            CompositeType User = new CompositeType { SUser = Name, Password = "wrong" };

            Assert.Equal(0, Service.getUser(User).Rows.Count);
            // With the wrong password no row matches, so last_login stays null.
            Service.UpdateUserLastLogin(User);
            Assert.Equal(0L, Db.Scalar($"SELECT COUNT(*) FROM users WHERE user_name = '{Name}' AND last_login IS NOT NULL"));
        }

        [Fact]
        public void UnknownUserCountsZero()
        {
            // No user has this name, so the count is 0 even with no password given.
            Assert.Equal(0, new svcAdminstration().CheckUser(new CompositeType { SUser = Db.Unique("nobody") }));
        }
    }
}
