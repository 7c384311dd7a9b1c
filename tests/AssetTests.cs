/*
 * Checks asset registration from invoices and straight-line depreciation through the service.
 * xUnit builds a new instance for each test, so Service and Customer give every test its own
 * company. An invoice with guidance type 1 registers as many assets as its COUNT. A depreciation
 * row is read back through GetEhlakAssests with its derived figures.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace WCFFAAdminstrationSystem.Tests
{
    public class AssetTests
    {
        private readonly svcAdminstration Service = new svcAdminstration();
        private readonly int Customer = CompanyTests.NewCompany(Db.Unique("comp"));

        private int Invoice(int GuidanceType)
        {
            // Amount 1000 over COUNT 2 makes two assets of 500 each. The two detail lines, 600 and
            // 400, are stored separately and also sum to 1000.
            return Service.InsertInvoice(new CompositeType
            {
                CUSTOMER_ID = Customer,
                INV_NUMBER = "INV-7",
                INV_DATE = "2026-03-01",
                INV_AMOUNT = 1000,
                INV_DESC = "Laptop",
                INV_GUIDANCE_TYPE = GuidanceType,
                COUNT = 2,
                AssestAccountNumber = "1211",
                ASSEST_START_DATE = "2026-03-01",
                DP_ACCOUNT_NUMBER = "5101",
                DP_Complx_ACCOUNT_NUMBER = "1291",
                DP_PERSANTAGE = 25,
                Inv_Details = "Laptop A,600;Laptop B,400",
                SUser = "admin"
            });
        }

        private DataRow Depreciation(double Cost, int YearsAgo)
        {
            int Id = Service.InsertDepreciation(new CompositeType
            {
                CUSTOMER_ID = Customer,
                ASSEST_ACOUNT_NUMBER = "1221",
                ASSEST_NAME = "Van",
                ASSEST_START_DATE = DateTime.Today.AddYears(-YearsAgo).AddDays(-1).ToString("yyyy-MM-dd"),
                DP_PERSANTAGE = 20,
                ASSEST_TOTAL_COST = Cost,
                SUser = "admin"
            });
            return Service.GetEhlakAssests(new CompositeType { Where = $"AND assest_id = {Id}" }).Rows.Cast<DataRow>().Single();
        }

        [Fact]
        public void AssetBuyingInvoiceRegistersItsAssetsSharingItsAmount()
        {
            int Id = Invoice(1);

            DataTable Assets = Service.GetCustomerAssests(new CompositeType { Where = $"AND invoice_id = {Id}" });
            Assert.Equal(new[] { 500.0, 500.0 }, Assets.Rows.Cast<DataRow>().Select(Row => (double)Row["assest_total_cost"]));
            Assert.All(Assets.Rows.Cast<DataRow>(), Row => Assert.Equal("Laptop", Row["assest_name"]));
            Assert.Equal(1000.0, Db.Scalar($"SELECT SUM(detail_amount) FROM invoice_details WHERE invoice_id = {Id} AND detail_desc LIKE 'Laptop _'"));
        }

        [Fact]
        public void OtherInvoiceRegistersNoAsset()
        {
            int Id = Invoice(2);

            // Guidance type 2 is not an asset purchase, so the invoice leaves no asset rows.
            Assert.Equal(0, Service.GetCustomerAssests(new CompositeType { Where = $"AND invoice_id = {Id}" }).Rows.Count);
        }

        [Fact]
        public void AssetDepreciatesEachFullYear()
        {
            DataRow Asset = Depreciation(1000, 3);

            // Cost 1000 at 20% gives 200 a year. Three full years make 600 accumulated and a book
            // value of 400.
            Assert.Equal("200,3,600,400", string.Join(",", Asset["annual_depreciation"], Asset["years"], Asset["accumulated_depreciation"], Asset["book_value"]));
        }

        [Fact]
        public void AssetOlderThanItsLifeStopsAtItsCost()
        {
            DataRow Asset = Depreciation(1000, 7);

            // Seven years at 200 would reach 1400, but accumulated depreciation stops at the cost
            // of 1000, leaving a book value of 0.
            Assert.Equal("1000,0", string.Join(",", Asset["accumulated_depreciation"], Asset["book_value"]));
        }
    }
}
