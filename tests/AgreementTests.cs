/*
 * Drives an agreement through its life against the live database. A new company and agreement are
 * created, and the agreement is listed as unsigned (type 0) until signing writes a voucher. After
 * that it is listed only as signed (type 1). The second test checks that repeat or unknown
 * signings answer 0.
 */
using Xunit;

namespace WCFFAAdminstrationSystem.Tests
{
    public class AgreementTests
    {
        private static int NewAgreement(svcAdminstration Service)
        {
            // The two service ids in "1;3" become two agrement_services rows, which the first test
            // counts.
            return Service.InsertAgrement(new CompositeType
            {
                CUSTOMER_ID = CompanyTests.NewCompany(Db.Unique("comp")),
                AgrementDate = "2026-01-01",
                TOTALPRICE = 12000,
                AgrementServices = "1;3",
                SUser = "admin"
            });
        }

        private static int Listed(svcAdminstration Service, int Id, int Type)
        {
            // Where is appended to the listing filter, so the count is 1 or 0 for this one
            // agreement.
            return Service.GetCompanyAgreement(new CompositeType { Type = Type, Where = $"AND agrement_id = {Id}" }).Rows.Count;
        }

        private static int Sign(svcAdminstration Service, int Id)
        {
            return Service.InsertSignedContractAndVoucher(new CompositeType { AgremeentId = Id, PayAmount = 3000, ReciptName = "Khalid", PayType = 1, SUser = "admin" });
        }

        [Fact]
        public void AgreementIsListedUnsignedThenSignedWithAVoucher()
        {
            svcAdminstration Service = new svcAdminstration();
            int Id = NewAgreement(Service);
            string Clause = Db.Unique("clause");
            // COALESCE gives clause number 1 on an empty table; otherwise the clause goes one past
            // the highest number.
            Db.Scalar($"INSERT INTO fix_agrement SELECT COALESCE(MAX(clause_no), 0) + 1, '{Clause}' FROM fix_agrement");

            Assert.Single(Service.GetFixAgrement().Select($"clause_text = '{Clause}'"));
            Assert.Equal(2L, Db.Scalar($"SELECT COUNT(*) FROM agrement_services WHERE agrement_id = {Id}"));
            Assert.Equal(1, Listed(Service, Id, 0));
            Assert.Equal(0, Listed(Service, Id, 1));
            int Voucher = Sign(Service, Id);
            // The returned voucher id must point back at the signed agreement.
            Assert.Equal(Id, Db.Scalar($"SELECT agrement_id FROM vouchers WHERE voucher_id = {Voucher}"));
            Assert.Equal(0, Listed(Service, Id, 0));
            // In the signed listing, customer_name holds the ReciptName given at signing.
            Assert.Equal("Khalid", Service.GetCompanyAgreement(new CompositeType { Type = 1, Where = $"AND agrement_id = {Id}" }).Rows[0]["customer_name"]);
        }

        [Fact]
        public void SigningTwiceOrAMissingAgreementAnswersZeroAndWritesNoVoucher()
        {
            svcAdminstration Service = new svcAdminstration();
            int Id = NewAgreement(Service);
            Sign(Service, Id);

            Assert.Equal(0, Sign(Service, Id));
            Assert.Equal(0, Sign(Service, int.MaxValue));
            // COUNT comes back as a 64-bit value, hence 1L. int.MaxValue is an id the test never
            // created, and only the first signing wrote a voucher.
            Assert.Equal(1L, Db.Scalar($"SELECT COUNT(*) FROM vouchers WHERE agrement_id IN ({Id}, {int.MaxValue})"));
        }
    }
}
