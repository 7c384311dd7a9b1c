/*
 * Exercises income tax forms and the lookup and SMS calls. A form is created for a new employee
 * and listed by whether it has an income file, which UpdateEmpIncomFile sets for one employee and
 * year. The lookup test seeds banks, branches, exemptions and tax items by raw SQL and checks each
 * call's filter and order. The SMS test checks how one packed string is split into queued
 * messages.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace WCFFAAdminstrationSystem.Tests
{
    public class TaxTests
    {
        private readonly svcAdminstration Service = new svcAdminstration();

        [Fact]
        public void FormIsListedWithoutThenWithItsIncomeFile()
        {
            // The prefix is five characters including its trailing space, so Substring(5) below
            // leaves only the unique part.
            string Name = Db.Unique("Huda ");
            int Employee = Service.InsertOwerEmployee(new CompositeType { Emp_NAME = Name, SUser = "admin" });
            int Form = Service.InsertCompEmpSalaryTaxNeeded(new CompositeType
            {
                EmpId = Employee,
                ITAX_YEAR = 2025,
                SEST_EMP_NAME = Name,
                SEST_EMP_BIRTHDATE = "1990-04-12",
                DEMP_ANNUAL_SALARY = 120000,
                DTotal_3307 = 3500,
                SDependance = "Sara,daughter;Yousef,son",
                SUser = "admin"
            });
            // Searching by part of the name still finds the form. Type 1 lists forms without an
            // income file, 2 those with one, and 0 both.
            Func<int, int[]> Listed = Type => Service.GetEmpIncomTaxYears(new CompositeType { ITAX_YEAR = 2025, Emp_NAME = Name.Substring(5), TAXItemsType = Type })
                .Rows.Cast<DataRow>().Select(Row => (int)Row["emp_tax_id"]).ToArray();

            // SDependance splits on ';' into entries and each entry on ',' into name and relation,
            // so two dependants give two rows.
            Assert.Equal("Sara:daughter;Yousef:son", Db.Scalar($"SELECT string_agg(dependent_name || ':' || relation, ';') FROM emp_dependance WHERE emp_tax_id = {Form}"));
            Assert.Equal(new[] { Form }, Listed(1));
            Assert.Empty(Listed(2));
            // Once the file is set for that employee and year, the form moves from list 1 to list
            // 2.
            Assert.Equal(1, Service.UpdateEmpIncomFile(new CompositeType { EmpId = Employee, ITAX_YEAR = 2025, IncomEmpFile = "income.pdf" }));
            Assert.Empty(Listed(1));
            Assert.Equal(new[] { Form }, Listed(2));
            Assert.Equal(new[] { Form }, Listed(0));
            Assert.Equal(3500.0, Service.GetEmpIncomTaxYears(new CompositeType { ITAX_YEAR = 2025, Where = $"AND emp_tax_id = {Form}" }).Rows[0]["total_3307"]);
        }

        [Fact]
        public void IncomeFileOfAYearWithoutFormChangesNothing()
        {
            int Employee = Service.InsertOwerEmployee(new CompositeType { Emp_NAME = Db.Unique("emp") });

            // No form exists for that year, so no row is updated and the call answers 0.
            Assert.Equal(0, Service.UpdateEmpIncomFile(new CompositeType { EmpId = Employee, ITAX_YEAR = 2024, IncomEmpFile = "income.pdf" }));
        }

        [Fact]
        public void LookupsAnswerTheirBankYearAndType()
        {
            // A random year far beyond real tax years keeps this test's exemption and item rows
            // apart from others.
            int Year = new Random().Next(3000, 1000000);
            int Bank = Convert.ToInt32(Db.Scalar("INSERT INTO banks (bank_name) VALUES ('Rajhi') RETURNING bank_id"));
            int Other = Convert.ToInt32(Db.Scalar("INSERT INTO banks (bank_name) VALUES ('Ahli') RETURNING bank_id"));
            Db.Scalar($"INSERT INTO bank_branchs (bank_id, branch_name) VALUES ({Bank}, 'Olaya'), ({Other}, 'Malaz');" +
                $"INSERT INTO exemption_years VALUES ({Year}, 'Personal', 9000), ({Year + 1}, 'Personal', 9500);" +
                $"INSERT INTO tax_items (tax_items_type, tax_year, item_no, item_desc) VALUES (1, {Year}, 2, 'Rent'), (1, {Year}, 1, 'Salary'), (2, {Year}, 1, 'Other')");

            Assert.Equal(2, Service.GetBanks().Select($"bank_id IN ({Bank}, {Other})").Length);
            Assert.Equal("Olaya", Service.GetBankBranchs(new CompositeType { BankIDR = Bank }).Rows.Cast<DataRow>().Single()["branch_name"]);
            // Only the requested year's exemption comes back, not the next year's.
            Assert.Equal(9000.0, Service.GetExemptionYears(new CompositeType { ExemptionYearsR = Year }).Rows.Cast<DataRow>().Single()["exemption_amount"]);
            // Items come ordered by item_no, so Salary (1) precedes Rent (2) though it was
            // inserted after it. The type 2 item is left out.
            Assert.Equal(new[] { "Salary", "Rent" }, Service.GetTAXItems(new CompositeType { TAXItemsType = 1, ITAX_YEAR = Year }).Rows.Cast<DataRow>().Select(Row => Row["item_desc"]));
        }

        [Fact]
        public void SmsItemsAreQueuedWithTheirWholeMessage()
        {
            string User = Db.Unique("user");

            // Entries split on ';' and each at its first ',' only, so the second message keeps its
            // own comma. The answer is the number of messages queued.
            Assert.Equal(2, Service.InsertBlukSMS(new CompositeType { SMSInseALL = "0501111111,Your invoice is ready;0502222222,Dear client, please pay", SUser = User }));
            // SUser is stored as created_by, which isolates this test's rows.
            Assert.Equal("0501111111:Your invoice is ready|0502222222:Dear client, please pay",
                Db.Scalar($"SELECT string_agg(mobile || ':' || message, '|' ORDER BY mobile) FROM sms_outbox WHERE created_by = '{User}'"));
        }
    }
}
