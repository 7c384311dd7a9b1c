/*
 * Creates customer companies and employees through the service and reads them back. NewCompany is
 * public and static so the other test classes can get a customer id from it. Its Goals and Owners
 * are semicolon-separated lists and come back as one row per item, in the order given.
 */
using System.Data;
using System.Linq;
using Xunit;

namespace WCFFAAdminstrationSystem.Tests
{
    public class CompanyTests
    {
        public static int NewCompany(string Name)
        {
            return new svcAdminstration().InsertCustomerCompany(new CompositeType
            {
                CUSTOMER_NAME = "Khalid",
                COMP_NAME = Name,
                COMP_ESTABLISH_DATE = "2020-05-17",
                COMP_MONEY_CAPITAL = 50000,
                Delegates = "Sami",
                Goals = "Trade;Import",
                Owners = "Ali;Omar",
                SUser = "admin"
            });
        }

        [Fact]
        public void CompanyComesBackWithItsGoalsAndOwners()
        {
            svcAdminstration Service = new svcAdminstration();
            string Name = Db.Unique("comp");
            int Id = NewCompany(Name);

            DataTable Company = Service.GetCustomerComp(new CompositeType { Where = $"AND customer_id = {Id}" });
            Assert.Equal(Name, Company.Rows[0]["comp_name"]);
            // The establish date string is returned as a DateTime value.
            Assert.Equal(new System.DateTime(2020, 5, 17), Company.Rows[0]["comp_establish_date"]);
            Assert.Equal(new[] { "Trade", "Import" }, Service.GetCompGoals(new CompositeType { CompId = Id }).Rows.Cast<DataRow>().Select(Row => Row["goal"]));
            Assert.Equal(new[] { "Ali", "Omar" }, Service.GetCompOwners(new CompositeType { CompId = Id }).Rows.Cast<DataRow>().Select(Row => Row["owner_name"]));
            // string_agg over a single delegate yields just that name, so exactly one delegate row
            // was written.
            Assert.Equal("Sami", Db.Scalar($"SELECT string_agg(delegate_name, ';') FROM comp_delegates WHERE customer_id = {Id}"));
        }

        [Fact]
        public void EmployeeGetsAnId()
        {
            string Name = Db.Unique("emp");
            // The returned id must be the key of the employee row just written.
            int Id = new svcAdminstration().InsertOwerEmployee(new CompositeType { Emp_NAME = Name, EMP_JOINDATE = "2024-01-01", Emp_SALARY = 9000, SUser = "admin" });

            Assert.Equal(Name, Db.Scalar($"SELECT emp_name FROM employees WHERE emp_id = {Id}"));
        }
    }
}
