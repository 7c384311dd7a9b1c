/*
 * Checks the chart of accounts. A three-level template is seeded by raw SQL, copied into one
 * customer's chart and linked to parents. The copied accounts are then counted, listed by level,
 * parent or leaf status, extended, renamed and joined to depreciation accounts. Every number
 * begins with a unique Root, so rows from other tests are never picked up.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace WCFFAAdminstrationSystem.Tests
{
    public class ChartTests
    {
        private readonly svcAdminstration Service = new svcAdminstration();
        /// <summary>
        /// Root is "9" plus a unique suffix, and every template row and child account number
        /// extends it.
        /// </summary>
        private readonly string Root = Db.Unique("9");
        private readonly int Customer = CompanyTests.NewCompany(Db.Unique("comp"));

        // A three-level template (Root > Root1 > Root11) copied into Customer's chart, its roots fixed.
        private void CopyTemplate()
        {
            // The third column gives each row's parent by number, empty for the top, and the last
            // column is its level, from 1 to 3.
            Db.Scalar($"INSERT INTO chart_of_account VALUES ('{Root}', 'Assets', '', 1), ('{Root}1', 'Fixed assets', '{Root}', 2), " +
                $"('{Root}11', 'Vehicles', '{Root}1', 3)");
            // Both calls answer 3, one per copied account: first the copy, then the step that sets
            // each copied account's parent id.
            Assert.Equal(3, Service.InsertCustomerChartOfAccount(new CompositeType { CUSTOMER_ID = Customer, CustomerChart = $"{Root};{Root}1;{Root}11", SUser = "admin" }));
            Assert.Equal(3, Service.FixUpdateAccountRoot(new CompositeType { CUSTOMER_ID = Customer }));
        }

        private string[] Numbers(DataTable Accounts)
        {
            return Accounts.Rows.Cast<DataRow>().Select(Row => (string)Row["account_number"]).ToArray();
        }

        private DataRow Account(string Number)
        {
            // Select runs over all the customer's accounts, and Single fails the test when the
            // number is missing or repeated.
            return Service.GetAccounts(new CompositeType { CUSTOMER_ID = Customer }).Select($"account_number = '{Number}'").Single();
        }

        private string[] Children(string Number)
        {
            return Numbers(Service.GetChildOfAccounts(new CompositeType { CUSTOMER_ID = Customer, PairentID = (int)Account(Number)["account_id"] }));
        }

        [Fact]
        public void TemplateIsCopiedCountedAndLinked()
        {
            CopyTemplate();

            DataTable Template = Service.GetChartOfAccount(new CompositeType { ChartOfAccountLevel = 2 });
            // Level 2 returns levels 1 and 2 only, so Root11 drops out. StartsWith ignores
            // template rows that other tests seeded.
            Assert.Equal(new[] { Root, Root + "1" }, Numbers(Template).Where(Number => Number.StartsWith(Root)));
            Assert.Equal(3, Service.CheckCustomerChartOfAccount(new CompositeType { CUSTOMER_ID = Customer }));
            Assert.Equal(new[] { Root + "1" }, Children(Root));
            // The top account has no parent, so its pairent_id is 0.
            Assert.Equal(0, Account(Root)["pairent_id"]);
        }

        [Fact]
        public void InsertedAccountIsOneLevelBelowItsParentAndRenamingAddsNone()
        {
            CopyTemplate();

            Assert.Equal(1, Service.InsertUpdateCustomerChartAccount(new CompositeType { CUSTOMER_ID = Customer, Operation = "I", AccountNumber = Root + "12", AccountName = "Furniture", AccountPairent = Root + "1" }));
            // The parent Root1 sits at level 2, so the new account gets level 3.
            Assert.Equal(3, Account(Root + "12")["account_level"]);
            Assert.Equal(new[] { Root + "11", Root + "12" }, Children(Root + "1"));

            Assert.Equal(1, Service.InsertUpdateCustomerChartAccount(new CompositeType { CUSTOMER_ID = Customer, Operation = "U", AccountNumber = Root + "12", AccountName = "Office furniture" }));
            Assert.Equal("Office furniture", Account(Root + "12")["account_name"]);
            // Three copied accounts plus one inserted make 4, which shows that the U call renamed
            // the account in place.
            Assert.Equal(4, Service.CheckCustomerChartOfAccount(new CompositeType { CUSTOMER_ID = Customer }));
        }

        [Fact]
        public void LeafAccountsLeaveOutEveryParent()
        {
            CopyTemplate();

            Assert.Equal(new[] { Root, Root + "1", Root + "11" }, Numbers(Service.GetAccounts(new CompositeType { CUSTOMER_ID = Customer, TypeGetAccount = 0 })));
            // Type 1 drops every account that is a parent of another, leaving only Root11.
            Assert.Equal(new[] { Root + "11" }, Numbers(Service.GetAccounts(new CompositeType { CUSTOMER_ID = Customer, TypeGetAccount = 1 })));
        }

        [Fact]
        public void ConnectedDepreciationAccountsAreListedOnce()
        {
            Action<string, string, double> Asset = (Number, DpAccount, Persantage) => Service.InsertDepreciation(new CompositeType
            {
                CUSTOMER_ID = Customer, ASSEST_ACOUNT_NUMBER = Number, DP_ACCOUNT_NUMBER = DpAccount, DP_Complx_ACCOUNT_NUMBER = "1201", DP_PERSANTAGE = Persantage
            });
            Asset(Root + "11", "5101", 20);
            // The same asset is entered twice, yet a single connected row must come back.
            Asset(Root + "11", "5101", 20);
            Asset(Root + "12", "5102", 10);

            DataTable Connected = Service.GetConnectedAssestAccount(new CompositeType { CUSTOMER_ID = Customer, AccountNumber = Root + "11" });
            // The row holds DP_ACCOUNT_NUMBER, DP_Complx_ACCOUNT_NUMBER and DP_PERSANTAGE. The
            // Root12 asset's accounts stay out.
            Assert.Equal("5101,1201,20", string.Join(",", Connected.Rows.Cast<DataRow>().Single().ItemArray));
        }
    }
}
