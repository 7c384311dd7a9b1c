/*
 * Declares the WCF service contract for the administration service, which svcAdminstration
 * implements. All but five operations take a single CompositeType as the whole request, so callers
 * fill only the members that operation reads. GetBanks, getVersion, GetFixAgrement and GetFTP take
 * nothing, and InsertUpdateDeleteParmeters also takes an int ActionType. Results come back as int,
 * bool or DataTable. WCF can serialize a DataTable only when its TableName is set, so whatever
 * fills these tables must name them.
 */
using System.Data;
using System.ServiceModel;

namespace WCFFAAdminstrationSystem
{
    /// <summary>
    /// Only members marked OperationContract are exposed to clients. Removing the attribute from
    /// one hides that operation, yet the implementing class still compiles.
    /// </summary>
    [ServiceContract]
    public interface IsvcAdminstration
    {
        [OperationContract]
        int InsertSignedContractAndVoucher(CompositeType objCompositeType);

        [OperationContract]
        DataTable GetCompanyAgreement(CompositeType objCompositeType);

        [OperationContract]
        DataTable GetEmpIncomTaxYears(CompositeType objCompositeType);

        [OperationContract]
        int UpdateEmpIncomFile(CompositeType objCompositeType);

        [OperationContract]
        DataTable GetTAXItems(CompositeType objCompositeType);

        [OperationContract]
        int InsertCompEmpSalaryTaxNeeded(CompositeType objCompositeType);

        [OperationContract]
        DataTable GetBankBranchs(CompositeType objCompositeType);

        /// <summary>
        /// Takes no request at all. GetBankBranchs above is the bank call that takes an argument.
        /// </summary>
        [OperationContract]
        DataTable GetBanks();

        [OperationContract]
        DataTable GetExemptionYears(CompositeType objCompositeType);

        [OperationContract]
        int InsertDepreciation(CompositeType objCompositeType);

        [OperationContract]
        int InsertInvoice(CompositeType objCompositeType);

        [OperationContract]
        int CheckUser(CompositeType objCompositeType);

        /// <summary>
        /// This is the only operation returning bool. The implementation signals failure by
        /// throwing, never by returning false.
        /// </summary>
        [OperationContract]
        bool UpdateUserLastLogin(CompositeType objCompositeType);

        [OperationContract]
        DataTable getVersion();

        [OperationContract]
        DataTable getUser(CompositeType objCompositeType);

        [OperationContract]
        DataTable getUserToolStipMenu(CompositeType objCompositeType);

        [OperationContract]
        DataTable GetTabs(CompositeType objCompositeType);

        /// <summary>
        /// ActionType travels as a separate argument rather than inside CompositeType, so clients
        /// must pass it alongside the request object. The implementation hands it straight to
        /// ServicesLib.
        /// </summary>
        [OperationContract]
        int InsertUpdateDeleteParmeters(CompositeType objCompositeType, int ActionType);

        [OperationContract]
        DataTable GetParameters(CompositeType objCompositeType);

        [OperationContract]
        int InsertCustomerCompany(CompositeType objCompositeType);

        [OperationContract]
        DataTable GetFixAgrement();

        [OperationContract]
        DataTable GetCustomerComp(CompositeType objCompositeType);

        [OperationContract]
        DataTable GetCompGoals(CompositeType objCompositeType);

        [OperationContract]
        DataTable GetCompOwners(CompositeType objCompositeType);


        [OperationContract]
        int InsertOwerEmployee(CompositeType objCompositeType);


        [OperationContract]
        int InsertAgrement(CompositeType objCompositeType);

        [OperationContract]
        DataTable GetChartOfAccount(CompositeType objCompositeType);

        [OperationContract]
        int InsertCustomerChartOfAccount(CompositeType objCompositeType);

        [OperationContract]
        int CheckCustomerChartOfAccount(CompositeType objCompositeType);

        [OperationContract]
        int FixUpdateAccountRoot(CompositeType objCompositeType);

        [OperationContract]
        int InsertUpdateCustomerChartAccount(CompositeType objCompositeType);


        [OperationContract]
        DataTable GetAccounts(CompositeType objCompositeType);

        [OperationContract]
        DataTable GetConnectedAssestAccount(CompositeType objCompositeType);

        [OperationContract]
        DataTable GetCustomerAssests(CompositeType objCompositeType);

        [OperationContract]
        DataTable GetEhlakAssests(CompositeType objCompositeType);

        [OperationContract]
        DataTable GetFTP();

        [OperationContract]
        DataTable GetChildOfAccounts(CompositeType objCompositeType);

        [OperationContract]
        int InsertBlukSMS(CompositeType objCompositeType);

    }
}
