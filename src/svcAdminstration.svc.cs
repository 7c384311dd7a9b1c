/*
 * Implements the administration contract as a thin pass-through. Each operation creates a new
 * ServicesLib, copies onto it the CompositeType members that operation needs, calls the matching
 * ServicesLib method and returns its result. The class holds no fields, and each call builds its
 * own ServicesLib, so nothing carries over between requests at this layer. Every method wraps its
 * body in a try block whose catch rethrows the caught exception. A failure inside ServicesLib, or
 * a null request, therefore reaches the caller as an exception rather than as a return value.
 */
using FinancialLibrary.Administration;
using System;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Activation;

namespace WCFFAAdminstrationSystem
{
    /// <summary>
    /// No instance state is kept, so whether the host creates one instance or one per call, each
    /// operation behaves the same.
    /// </summary>
    public class svcAdminstration : IsvcAdminstration
    {
        /// <summary>
        /// Copies the seven payment members (AgremeentId, PayAmount, ReciptName, PayType, BankId,
        /// ChequeNo and SUser) and returns ServicesLib's int as is. Any other CompositeType member
        /// never reaches ServicesLib from this call.
        /// </summary>
        public int InsertSignedContractAndVoucher(CompositeType objCompositeType)
        {
            try
            {
                // If objCompositeType is null, the first member read here throws
                // NullReferenceException, and the catch below rethrows it. The same holds for
                // every operation that reads the request.
                return new ServicesLib {AgremeentId = objCompositeType.AgremeentId,PayAmount = objCompositeType.PayAmount,ReciptName = objCompositeType.ReciptName, PayType = objCompositeType.PayType,BankId = objCompositeType.BankId,ChequeNo = objCompositeType.ChequeNo,SUser = objCompositeType.SUser}.InsertSignedContractAndVoucher();
            }
            catch (Exception E)
            {
                // The catch rethrows the same exception object. Nothing is logged, translated or
                // swallowed in this catch.
                throw E;
            }
        }

        /// <summary>
        /// Forwards only Where and Type. The DataTable ServicesLib builds is returned directly, not
        /// copied or reshaped.
        /// </summary>
        public DataTable GetCompanyAgreement(CompositeType objCompositeType)
        {
            try
            {
                return new ServicesLib { Where = objCompositeType.Where ,Type = objCompositeType.Type}.GetCompanyAgreement();
            }
            catch (Exception E)
            {
                throw E;
            }
        }

        public DataTable GetEmpIncomTaxYears(CompositeType objCompositeType)
        {
            try {
                // The object initializer assigns all four members, so ServicesLib's own values for
                // them are always overwritten, even by empty or default values from the request.
                return new ServicesLib {
                    Where = objCompositeType.Where,
                    ITAX_YEAR = objCompositeType.ITAX_YEAR,
                    Emp_NAME = objCompositeType.Emp_NAME,
                    TAXItemsType = objCompositeType.TAXItemsType
                }.GetEmpIncomTaxYears();
            }
            catch (Exception E) {
                throw E;
            }
        }

        /// <summary>
        /// Passes EmpId, ITAX_YEAR and IncomEmpFile, and returns ServicesLib's int without
        /// inspecting it. Callers must interpret that value themselves.
        /// </summary>
        public int UpdateEmpIncomFile(CompositeType objCompositeType)
        {
            try
            {
                return new ServicesLib
                {
                    EmpId = objCompositeType.EmpId,
                    ITAX_YEAR = objCompositeType.ITAX_YEAR,
                    IncomEmpFile = objCompositeType.IncomEmpFile
                }.UpdateEmpIncomFile();
            }
            catch (Exception E)
            {
                throw E;
            }
        }

        /// <summary>
        /// Uses TAXItemsType and ITAX_YEAR, which GetEmpIncomTaxYears also sends. One filled
        /// request can therefore drive both queries.
        /// </summary>
        public DataTable GetTAXItems(CompositeType objCompositeType)
        {
            try {
                return new ServicesLib { TAXItemsType = objCompositeType.TAXItemsType, ITAX_YEAR = objCompositeType.ITAX_YEAR }.GetTAXItems();
            }
            catch (Exception E) {
                throw E;
            }
        }

        /// <summary>
        /// This is the largest mapping in the service: each member is copied to the identically
        /// named ServicesLib property. A member added to CompositeType must also be added to this
        /// initializer, or ServicesLib never receives it. The compiler does not flag such an
        /// omission.
        /// </summary>
        public int InsertCompEmpSalaryTaxNeeded(CompositeType objCompositeType)
        {
            try
            {
                // Matching is purely by name. Two members of the same type assigned to each
                // other's namesakes would compile without complaint, so edits to this list need
                // checking pair by pair.
                return new ServicesLib
                {
                    EmpId = objCompositeType.EmpId,
                    SEST_EMP_NAME = objCompositeType.SEST_EMP_NAME,
                    SEST_EMP_TAXNO = objCompositeType.SEST_EMP_TAXNO,
                    IEST_EMP_NATIONALITY = objCompositeType.IEST_EMP_NATIONALITY,
                    IEST_EMP_IDENTIFIED_TYPE = objCompositeType.IEST_EMP_IDENTIFIED_TYPE,
                    SEST_EMP_IDENTIFIED_NO = objCompositeType.SEST_EMP_IDENTIFIED_NO,
                    SEST_EMP_ADDRESS = objCompositeType.SEST_EMP_ADDRESS,
                    SEST_EMP_MOBILE = objCompositeType.SEST_EMP_MOBILE,
                    SEST_EMP_EMAIL = objCompositeType.SEST_EMP_EMAIL,
                    IEST_EMP_WORKPLACE = objCompositeType.IEST_EMP_WORKPLACE,
                    IEST_EMP_WORKPLACE_TYPE = objCompositeType.IEST_EMP_WORKPLACE_TYPE,
                    IEST_EMP_MARITAL_STATUS = objCompositeType.IEST_EMP_MARITAL_STATUS,
                    IEST_EMP_GENDER = objCompositeType.IEST_EMP_GENDER,
                    SEST_EMP_BIRTHDATE = objCompositeType.SEST_EMP_BIRTHDATE,
                    IEST_EMP_BANK = objCompositeType.IEST_EMP_BANK,
                    IEST_EMP_BANK_BRANCH = objCompositeType.IEST_EMP_BANK_BRANCH,
                    SEST_EMP_IBAN = objCompositeType.SEST_EMP_IBAN,
                    IEST_EMP_TAX_DEPARTMENT = objCompositeType.IEST_EMP_TAX_DEPARTMENT,
                    ITAX_YEAR = objCompositeType.ITAX_YEAR,
                    IINDIVIDUAL_MERGE = objCompositeType.IINDIVIDUAL_MERGE,
                    IWIFE_WORK_STATUS = objCompositeType.IWIFE_WORK_STATUS,
                    SWIFE_NAME = objCompositeType.SWIFE_NAME,
                    SWIFE_NATIONALITY_ID = objCompositeType.SWIFE_NATIONALITY_ID,
                    SWIFE_TAX_ACCOUNT_NO = objCompositeType.SWIFE_TAX_ACCOUNT_NO,
                    SWIFE_AGREE_FILE = objCompositeType.SWIFE_AGREE_FILE,
                    DEMP_ANNUAL_SALARY = objCompositeType.DEMP_ANNUAL_SALARY,
                    SEMP_ANNUAL_SALARY_ATTACH = objCompositeType.SEMP_ANNUAL_SALARY_ATTACH,
                    DWIFE_ANNUAL_SALARY = objCompositeType.DWIFE_ANNUAL_SALARY,
                    SWIFE_ANNUAL_SALARY_ATTACH = objCompositeType.SWIFE_ANNUAL_SALARY_ATTACH,
                    ICOUNT_DISABLED_CHILDREN = objCompositeType.ICOUNT_DISABLED_CHILDREN,
                    SCOUNT_DISABLED_ATTACH = objCompositeType.SCOUNT_DISABLED_ATTACH,
                    DANNUAL_Emp_EXPENSES = objCompositeType.DANNUAL_Emp_EXPENSES,
                    SANNUAL_Emp_EXPENSES_ATTACH = objCompositeType.SANNUAL_Emp_EXPENSES_ATTACH,
                    DANNUAL_Wife_EXPENSES = objCompositeType.DANNUAL_Wife_EXPENSES,
                    SANNUAL_Wife_EXPENSES_ATTACH = objCompositeType.SANNUAL_Wife_EXPENSES_ATTACH,
                    DC_1_LEARNING_EXPENSE = objCompositeType.DC_1_LEARNING_EXPENSE,
                    SC_1_LEARNING_EXPENSE_ATTACH = objCompositeType.SC_1_LEARNING_EXPENSE_ATTACH,
                    DC_2_LEARNING_EXPENSE = objCompositeType.DC_2_LEARNING_EXPENSE,
                    SC_2_LEARNING_EXPENSE_ATTACH = objCompositeType.SC_2_LEARNING_EXPENSE_ATTACH,
                    DC_3_LEARNING_EXPENSE = objCompositeType.DC_3_LEARNING_EXPENSE,
                    SC_3_LEARNING_EXPENSE_ATTACH = objCompositeType.SC_3_LEARNING_EXPENSE_ATTACH,
                    DCOUNT_DEPENDENTS = objCompositeType.DCOUNT_DEPENDENTS,
                    SCOUNT_DEPENDENTS_ATTACH = objCompositeType.SCOUNT_DEPENDENTS_ATTACH,
                    DDONATIONS_TO_GOVERNMENT = objCompositeType.DDONATIONS_TO_GOVERNMENT,
                    SDONATIONS_TO_GOV_ATTACH = objCompositeType.SDONATIONS_TO_GOV_ATTACH,
                    DDONATIONS_SOCIAL = objCompositeType.DDONATIONS_SOCIAL,
                    SDONATIONS_SOCIAL_ATTACH = objCompositeType.SDONATIONS_SOCIAL_ATTACH,
                    DSALARY_DEDUCTIONS = objCompositeType.DSALARY_DEDUCTIONS,
                    SSALARY_DEDUCTIONS_ATTACH = objCompositeType.SSALARY_DEDUCTIONS_ATTACH,
                    DCAR_CUSTOMS_FEES = objCompositeType.DCAR_CUSTOMS_FEES,
                    SCAR_CUSTOMS_FEES_ATTACH = objCompositeType.SCAR_CUSTOMS_FEES_ATTACH,
                    DTotal_3307 = objCompositeType.DTotal_3307,
                    DTotal_9027 = objCompositeType.DTotal_9027,
                    DTotal_9028 = objCompositeType.DTotal_9028,
                    DTotal_9029 = objCompositeType.DTotal_9029,
                    SDependance = objCompositeType.SDependance,
                    SUser = objCompositeType.SUser
                }.InsertCompEmpSalaryTaxNeeded();
            }
            catch (Exception E)
            {
                throw E;
            }
        }

        /// <summary>
        /// Only ExemptionYearsR is forwarded; no Where member is sent, unlike GetCompanyAgreement
        /// and the other list queries that take one.
        /// </summary>
        public DataTable GetExemptionYears(CompositeType objCompositeType)
        {
            try
            {
                return new ServicesLib { ExemptionYearsR = objCompositeType.ExemptionYearsR }.GetExemptionYears();
            }
            catch (Exception E)
            {
                throw E;
            }
        }

        /// <summary>
        /// Takes no request, so there is no null request to fail on. A ServicesLib with none of its
        /// properties set serves the call.
        /// </summary>
        public DataTable GetBanks()
        {
            try
            {
                return new ServicesLib().GetBanks();
            }
            catch (Exception E)
            {
                throw E;
            }
        }

        /// <summary>
        /// BankIDR is the only member forwarded, so at this layer the branch list depends on that
        /// value alone.
        /// </summary>
        public DataTable GetBankBranchs(CompositeType objCompositeType)
        {
            try
            {
                return new ServicesLib { BankIDR = objCompositeType.BankIDR }.GetBankBranchs();
            }
            catch (Exception E)
            {
                throw E;
            }
        }

        /// <summary>
        /// Forwards CUSTOMER_ID and TypeGetAccount. Which rows come back for each TypeGetAccount
        /// value is decided inside ServicesLib, not here.
        /// </summary>
        public DataTable GetAccounts(CompositeType objCompositeType)
        {
            try
            {
                return new ServicesLib { CUSTOMER_ID = objCompositeType.CUSTOMER_ID , TypeGetAccount = objCompositeType.TypeGetAccount}.GetAccounts();
            }
            catch (Exception E)
            {
                throw E;
            }
        }

        /// <summary>
        /// Sends both CUSTOMER_ID and PairentID. A request that fills only PairentID still sends
        /// whatever CUSTOMER_ID holds.
        /// </summary>
        public DataTable GetChildOfAccounts(CompositeType objCompositeType) {
            try
            {
                return new ServicesLib { CUSTOMER_ID = objCompositeType.CUSTOMER_ID, PairentID = objCompositeType.PairentID }.GetChildOfAccounts();
            }
            catch (Exception E)
            {
                throw E;
            }
        }
        /// <summary>
        /// Uses separate assignments instead of an object initializer, with the same effect as the
        /// other operations. Operation is forwarded as is, and this layer does not branch on it.
        /// </summary>
        public int InsertUpdateCustomerChartAccount(CompositeType objCompositeType)
        {
            try
            {
                ServicesLib ObjServicesLib = new ServicesLib();
                ObjServicesLib.CUSTOMER_ID = objCompositeType.CUSTOMER_ID;
                ObjServicesLib.AccountName = objCompositeType.AccountName;
                ObjServicesLib.AccountNumber = objCompositeType.AccountNumber;
                ObjServicesLib.AccountPairent = objCompositeType.AccountPairent;
                ObjServicesLib.Operation = objCompositeType.Operation;
                ObjServicesLib.SUser = objCompositeType.SUser;

                // ServicesLib's method takes no arguments and works from its own properties. All
                // six assignments above must therefore come before this call, or their values
                // would not be used.
                return ObjServicesLib.InsertUpdateCustomerChartAccount();
            }
            catch (Exception E)
            {
                throw E;
            }
        }

        /// <summary>
        /// Keyed on CUSTOMER_ID alone. Like UpdateEmpIncomFile it sends no SUser, whereas every
        /// Insert operation in this class forwards the calling user.
        /// </summary>
        public int FixUpdateAccountRoot(CompositeType objCompositeType)
        {
            try
            {
                return new ServicesLib { CUSTOMER_ID = objCompositeType.CUSTOMER_ID }.FixUpdateAccountRoot();
            }
            catch (Exception E)
            {
                throw E;
            }
        }

        /// <summary>
        /// Returns ServicesLib's int for the given CUSTOMER_ID. This layer attaches no meaning to
        /// particular values, so callers should not read zero or nonzero semantics from here.
        /// </summary>
        public int CheckCustomerChartOfAccount(CompositeType objCompositeType)
        {
            try
            {
                return new ServicesLib { CUSTOMER_ID = objCompositeType.CUSTOMER_ID }.CheckCustomerChartOfAccount();
            }
            catch (Exception E)
            {
                throw E;
            }
        }

        /// <summary>
        /// CustomerChart is handed over whole in one call, together with CUSTOMER_ID and SUser. Its
        /// shape is whatever CompositeType defines.
        /// </summary>
        public int InsertCustomerChartOfAccount(CompositeType objCompositeType)
        {
            try
            {
                return new ServicesLib { CUSTOMER_ID = objCompositeType.CUSTOMER_ID, CustomerChart = objCompositeType.CustomerChart, SUser = objCompositeType.SUser }.InsertCustomerChartOfAccount();
            }
            catch (Exception E)
            {
                throw E;
            }
        }

        /// <summary>
        /// Depends only on ChartOfAccountLevel and sends no CUSTOMER_ID. GetAccounts and
        /// GetChildOfAccounts, by contrast, are scoped by customer.
        /// </summary>
        public DataTable GetChartOfAccount(CompositeType objCompositeType)
        {
            try
            {
                return new ServicesLib { ChartOfAccountLevel = objCompositeType.ChartOfAccountLevel }.GetChartOfAccount();
            }
            catch (Exception E)
            {
                throw E;
            }
        }

        /// <summary>
        /// GetCompOwners and GetCompGoals below each forward the same single CompId, so one request
        /// object serves both lookups.
        /// </summary>
        public DataTable GetCompOwners(CompositeType objCompositeType)
        {
            try
            {
                return new ServicesLib { CompId = objCompositeType.CompId }.GetCompOwners();
            }
            catch (Exception E)
            {
                throw E;
            }
        }

        public DataTable GetCompGoals(CompositeType objCompositeType)
        {
            try
            {
                return new ServicesLib { CompId = objCompositeType.CompId }.GetCompGoals();
            }
            catch (Exception E)
            {
                throw E;
            }
        }

        /// <summary>
        /// Forwards the Where member only; everything else on the request is ignored.
        /// </summary>
        public DataTable GetCustomerComp(CompositeType objCompositeType)
        {
            try
            {
                return new ServicesLib { Where = objCompositeType.Where }.GetCustomerComp();
            }
            catch (Exception E)
            {
                throw E;
            }
        }

        /// <summary>
        /// Sends SUser but not Password, and returns ServicesLib's int as is. getUser is the
        /// operation that forwards both.
        /// </summary>
        public int CheckUser(CompositeType objCompositeType)
        {
            try
            {
                return new ServicesLib {  SUser = objCompositeType.SUser }.CheckUser();
            }
            catch (Exception E)
            {
                throw E;
            }
        }

        /// <summary>
        /// Takes no request; a ServicesLib with no properties set serves the call.
        /// </summary>
        public DataTable GetFixAgrement()
        {
            try
            {
                return new ServicesLib().GetFixAgrement();
            }
            catch (Exception E)
            {
                throw E;
            }
        }
        /// <summary>
        /// ParmeterMAJOR is the same member InsertUpdateDeleteParmeters sends, so a read and a
        /// change of parameters can share one request.
        /// </summary>
        public DataTable GetParameters(CompositeType objCompositeType)
        {
            try
            {
                return new ServicesLib { ParmeterMAJOR = objCompositeType.ParmeterMAJOR }.GetParameters();
            }
            catch (Exception E)
            {
                throw E;
            }
        }
        /// <summary>
        /// Forwards SUser only, as getUserToolStipMenu does, so the result varies by user alone at
        /// this layer.
        /// </summary>
        public DataTable GetTabs(CompositeType objCompositeType)
        {
            try
            {
                return new ServicesLib { SUser = objCompositeType.SUser }.GetTabs();
            }
            catch (Exception E)
            {
                throw E;
            }
        }


        /// <summary>
        /// Calls ServicesLib.GetUsers, whose name differs from this operation's, and passes both
        /// SUser and Password.
        /// </summary>
        public DataTable getUser(CompositeType objCompositeType)
        {
            try
            {
                return new ServicesLib { SUser = objCompositeType.SUser , Password = objCompositeType.Password}.GetUsers();
            }
            catch (Exception E)
            {
                throw E;
            }
        }
        /// <summary>
        /// The only input is SUser; Password and every other member are not sent.
        /// </summary>
        public DataTable getUserToolStipMenu(CompositeType objCompositeType)
        {
            try
            {
                return new ServicesLib { SUser = objCompositeType.SUser}.getUserToolStipMenu();
            }
            catch (Exception E)
            {
                throw E;
            }
        }
        /// <summary>
        /// Takes no request, so it can be called before any user data is available.
        /// </summary>
        public DataTable getVersion()
        {
            try
            {
                return new ServicesLib().getVersion();
            }
            catch (Exception E)
            {
                throw E;
            }
        }

        /// <summary>
        /// Forwards the customer and company members, plus Delegates, Goals and Owners, in a single
        /// ServicesLib call. The related data therefore travels together with the company rather
        /// than through separate operations.
        /// </summary>
        public int InsertCustomerCompany(CompositeType objCompositeType)
        {
            try
            {
                return new ServicesLib
                {
                    CUSTOMER_NAME = objCompositeType.CUSTOMER_NAME,
                    CUSTOMER_NATIO = objCompositeType.CUSTOMER_NATIO,
                    CUSTOMER_DOCTYPE = objCompositeType.CUSTOMER_DOCTYPE,
                    CUSTOMER_DOCTYPENO = objCompositeType.CUSTOMER_DOCTYPENO,
                    CUSTOMER_FILE = objCompositeType.CUSTOMER_FILE,
                    CUSTOMER_MOBILE = objCompositeType.CUSTOMER_MOBILE,
                    COMP_TYPE = objCompositeType.COMP_TYPE, 
                    COMP_SUBTYPE = objCompositeType.COMP_SUBTYPE,
                    COMP_NAME = objCompositeType.COMP_NAME,
                    COMP_ESTABLISH_DATE = objCompositeType.COMP_ESTABLISH_DATE,
                    COMP_COMER_NO = objCompositeType.COMP_COMER_NO,
                    COM_TAX_NO = objCompositeType.COM_TAX_NO,
                    COMP_NATIO_ID = objCompositeType.COMP_NATIO_ID,
                    COMP_MONEY_CAPITAL = objCompositeType.COMP_MONEY_CAPITAL,
                    COMP_ADDRESS = objCompositeType.COMP_ADDRESS,
                    COMP_PHONE = objCompositeType.COMP_PHONE,
                    COMP_EMAIL= objCompositeType.COMP_EMAIL,
                    COMP_SPECIALIZATION= objCompositeType.COMP_SPECIALIZATION,
                    DelegateName= objCompositeType.DelegateName,
                    DelegateCategory= objCompositeType.DelegateCategory,
                    Delegates= objCompositeType.Delegates,
                    Goals= objCompositeType.Goals,
                    Owners= objCompositeType.Owners,
                    SUser = objCompositeType.SUser
                }.InsertCustomerCompany();
            }
            catch (Exception E)
            {
                throw E;
            }
        }

        /// <summary>
        /// Every action receives the same four members (SUser, ParmeterMAJOR, MainorID and
        /// ParmeterDesc), whatever ActionType is. ActionType itself is passed as a method argument
        /// rather than as a property.
        /// </summary>
        public int InsertUpdateDeleteParmeters(CompositeType objCompositeType, int ActionType)
        {
            try
            {
                return new ServicesLib { SUser = objCompositeType.SUser , ParmeterMAJOR = objCompositeType.ParmeterMAJOR , MainorID = objCompositeType.MainorID , ParmeterDesc = objCompositeType.ParmeterDesc }.InsertUpdateDeleteParmeters(ActionType);
            }
            catch (Exception E)
            {
                throw E;
            }
        }

        /// <summary>
        /// Any result of the ServicesLib call is discarded, and true is returned once the call
        /// completes. False is never returned, so a failed update reaches the caller only as an
        /// exception.
        /// </summary>
        public bool UpdateUserLastLogin(CompositeType objCompositeType)
        {
            try
            {
                new ServicesLib {SUser = objCompositeType.SUser , Password = objCompositeType.Password}.UpdateUserLastLogin();
                return true;
            }
            catch (Exception E)
            {
                throw E;
            }
        }

        /// <summary>
        /// Copies eighteen employee members plus SUser. No CUSTOMER_ID or CompId is sent, so this
        /// call carries no link to a customer or company.
        /// </summary>
        public int InsertOwerEmployee(CompositeType objCompositeType)
        {
            try
            {
                return new ServicesLib {

                    Emp_NAME = objCompositeType.Emp_NAME,
                    Emp_Marital_Status = objCompositeType.Emp_Marital_Status,
                    Emp_Gender = objCompositeType.Emp_Gender,
                    Emp_Nationality = objCompositeType.Emp_Nationality,
                    EMP_BAITHDATE= objCompositeType.EMP_BAITHDATE,  
                    EMP_DOCTYPE = objCompositeType.EMP_DOCTYPE,
                    EMP_DOCTYPENO = objCompositeType.EMP_DOCTYPENO,
                    Emp_EDUCATION = objCompositeType.Emp_EDUCATION,
                    Emp_SPICIALIST = objCompositeType.Emp_SPICIALIST,
                    EMP_JOINDATE = objCompositeType.EMP_JOINDATE,
                    Emp_JOBTITLE = objCompositeType.Emp_JOBTITLE,
                    EMP_SocialGovNo = objCompositeType.EMP_SocialGovNo,
                    EMP_ADDRESS = objCompositeType.EMP_ADDRESS,
                    EMP_MOBILE = objCompositeType.EMP_MOBILE,
                    EMP_EMAIL = objCompositeType.EMP_EMAIL,
                    Emp_SALARY = objCompositeType.Emp_SALARY,
                    EMP_FILE = objCompositeType.EMP_FILE,
                    EMP_PHOTO = objCompositeType.EMP_PHOTO,
                    SUser = objCompositeType.SUser }.InsertOwerEmployee();
            }
            catch (Exception E)
            {
                throw E;
            }
        }

        /// <summary>
        /// Sends CUSTOMER_ID, the agreement members and AgrementServices in one call. Values such
        /// as PAYMENTCOUNT and TOTALPRICE are not cross-checked here, so any consistency between
        /// them rests on ServicesLib.
        /// </summary>
        public int InsertAgrement(CompositeType objCompositeType)
        {
            try
            {
                return new ServicesLib {
                    CUSTOMER_ID= objCompositeType.CUSTOMER_ID , 
                    AgrementDate= objCompositeType.AgrementDate, 
                    CONTRATETIME= objCompositeType.CONTRATETIME,  
                    YEARORMONTH= objCompositeType.YEARORMONTH , 
                    TOTALPRICE= objCompositeType.TOTALPRICE,  
                    ONSING= objCompositeType.ONSING , 
                    PAYMENTCOUNT= objCompositeType.PAYMENTCOUNT,  
                    TIRMINATECONTRACTDAYS= objCompositeType.TIRMINATECONTRACTDAYS,
                    NOTES= objCompositeType.NOTES, 
                    AgrementServices= objCompositeType.AgrementServices,
                    SUser = objCompositeType.SUser }.InsertAgrement();
            }
            catch (Exception E)
            {
                throw E;
            }
        }

        /// <summary>
        /// Forwards CUSTOMER_ID and AccountNumber, the same AccountNumber member
        /// InsertUpdateCustomerChartAccount sends.
        /// </summary>
        public DataTable GetConnectedAssestAccount(CompositeType objCompositeType)
        {
            try {
                return new ServicesLib { CUSTOMER_ID = objCompositeType.CUSTOMER_ID, AccountNumber = objCompositeType.AccountNumber }.GetConnectedAssestAccount();
            }
            catch (Exception E) {
                throw E;
            }
        }
        /// <summary>
        /// Carries the INV_ members and Inv_Details, plus the DP_ members and ASSEST_START_DATE
        /// that InsertDepreciation also forwards. The asset account, however, travels here as
        /// AssestAccountNumber.
        /// </summary>
        public int InsertInvoice(CompositeType objCompositeType) {
            try {
                return new ServicesLib
                {
                    CUSTOMER_ID = objCompositeType.CUSTOMER_ID,
                    INV_NUMBER = objCompositeType.INV_NUMBER,
                    INV_DATE = objCompositeType.INV_DATE,
                    PRECURMENT_DATE = objCompositeType.PRECURMENT_DATE,
                    INV_SUPPLIER_ID = objCompositeType.INV_SUPPLIER_ID,
                    INV_TYPE = objCompositeType.INV_TYPE,
                    INV_AMOUNT = objCompositeType.INV_AMOUNT,
                    INV_DESC = objCompositeType.INV_DESC,
                    INV_ATTACHMENT = objCompositeType.INV_ATTACHMENT,
                    AssestAccountNumber = objCompositeType.AssestAccountNumber,
                    TAX_PERSANTAGE = objCompositeType.TAX_PERSANTAGE,
                    INV_GUIDANCE_TYPE = objCompositeType.INV_GUIDANCE_TYPE,
                    COUNT = objCompositeType.COUNT,
                    ASSEST_START_DATE = objCompositeType.ASSEST_START_DATE,
                    DP_PERSANTAGE = objCompositeType.DP_PERSANTAGE,
                    DP_ACCOUNT_NUMBER = objCompositeType.DP_ACCOUNT_NUMBER,
                    DP_Complx_ACCOUNT_NUMBER = objCompositeType.DP_Complx_ACCOUNT_NUMBER,
                    SUser = objCompositeType.SUser,
                    Inv_Details= objCompositeType.Inv_Details
                }.InsertInvoice();
            }
            catch (Exception E) {
                throw E;
            }
        }
        /// <summary>
        /// Shares the DP_ members and ASSEST_START_DATE with InsertInvoice, but reads the asset
        /// account from ASSEST_ACOUNT_NUMBER. Filling only AssestAccountNumber leaves this call's
        /// member at whatever the request holds.
        /// </summary>
        public int InsertDepreciation(CompositeType objCompositeType) {
            try {
                return new ServicesLib
                {
                    CUSTOMER_ID = objCompositeType.CUSTOMER_ID,
                    ASSEST_ACOUNT_NUMBER = objCompositeType.ASSEST_ACOUNT_NUMBER,
                    ASSEST_NAME = objCompositeType.ASSEST_NAME,
                    ASSEST_START_DATE = objCompositeType.ASSEST_START_DATE,
                    DP_ACCOUNT_NUMBER = objCompositeType.DP_ACCOUNT_NUMBER,
                    DP_Complx_ACCOUNT_NUMBER = objCompositeType.DP_Complx_ACCOUNT_NUMBER,
                    DP_PERSANTAGE = objCompositeType.DP_PERSANTAGE,
                    ASSEST_TOTAL_COST = objCompositeType.ASSEST_TOTAL_COST,
                    SUser = objCompositeType.SUser
                }.InsertDepreciation();
            }
            catch (Exception E) {
                throw E;
            }
        }

        /// <summary>
        /// Forwards Where only, the same single input GetEhlakAssests below takes; only the
        /// ServicesLib method called differs.
        /// </summary>
        public DataTable GetCustomerAssests(CompositeType objCompositeType)
        {
            try {
                return new ServicesLib {Where = objCompositeType.Where }.GetCustomerAssests();
            }
            catch (Exception E) {
                throw E;
            }
        }
        public DataTable GetEhlakAssests(CompositeType objCompositeType) {
            try {
                return new ServicesLib { Where = objCompositeType.Where }.GetEhlakAssests();
            }
            catch (Exception E) {
                throw E;
            }
        }
        /// <summary>
        /// Takes no request; the table is returned exactly as ServicesLib produces it.
        /// </summary>
        public DataTable GetFTP()
        {
            try
            {
                return new ServicesLib().GetFTP();
            }
            catch (Exception E)
            {
                throw E;
            }
        }
        /// <summary>
        /// SMSInseALL is forwarded whole with SUser. This layer neither inspects nor splits it, and
        /// returns ServicesLib's int as is.
        /// </summary>
        public int InsertBlukSMS(CompositeType objCompositeType)
        {
            try
            {
                return new ServicesLib { SMSInseALL = objCompositeType.SMSInseALL, SUser = objCompositeType.SUser }.InsertBlukSMS();
            }
            catch (Exception E)
            {
                throw E;
            }
        }
    }
}
