/*
 * Defines one flat WCF data contract that carries input and output values for many kinds of
 * records, grouped only by member-name prefixes such as CUSTOMER_, COMP_, EMP_,
 * SEST_EMP_/IEST_EMP_, WIFE_, INV_, ASSEST_, DP_ and Agrement. Each public property reads and
 * writes its own private backing field with no checks, conversion or side effects, so any value
 * assigned is returned unchanged. DataContractSerializer reads and writes the object only through
 * the properties marked DataMember, and the backing fields hold the state between those calls. No
 * property depends on another, so a single instance can carry values for several record kinds at
 * once, and any member the caller never sets stays at null or zero. No call order is required.
 */
using System;
using System.Runtime.Serialization;
using System.Web;

namespace WCFFAAdminstrationSystem
{
    /// <summary>
    /// Marks the class for opt-in serialization: only members tagged DataMember travel on the wire.
    /// No Name or Namespace is given, so the contract name comes from the class name and its CLR
    /// namespace, and renaming either changes the contract that existing clients were built
    /// against.
    /// </summary>
    [DataContract]
    public class CompositeType
    {
        /// <summary>
        /// Backing fields are not tagged DataMember, so the serializer reaches them only through
        /// the matching properties. Renaming a field is invisible on the wire. Renaming a property
        /// changes the element name that clients send and expect.
        /// </summary>
        string sParmeterDesc;
        int iParametersID;
        int iMainorID;
        string sParmeterMAJOR;
        string sPassword;
        string sWhere;
        string sCUSTOMER_NAME;
        int iCUSTOMER_NATIO;
        int iCUSTOMER_DOCTYPE;
        string sCUSTOMER_DOCTYPENO;
        string sCUSTOMER_FILE;
        string sCUSTOMER_MOBILE;
        int iCOMP_TYPE;
        int iCOMP_SUBTYPE;
        string sCOMP_NAME;
        string sCOMP_ESTABLISH_DATE;
        string sCOMP_COMER_NO;
        string sCOM_TAX_NO;
        string sCOMP_NATIO_ID;
        double dCOMP_MONEY_CAPITAL;
        string sCOMP_ADDRESS;
        string sCOMP_PHONE;
        string sCOMP_EMAIL;
        string sCOMP_SPECIALIZATION;
        string sDelegateName;
        string sDelegates;
        string sGoals;
        string sOwners;
        int iCompId;
        string sDelegateCategory;
        string sEmp_NAME;
        int iEmp_Marital_Status;
        int iEmp_Gender;
        int iEmp_Nationality;
        string sEMP_BAITHDATE;
        int iEMP_DOCTYPE;
        string sEMP_DOCTYPENO;
        int iEmp_EDUCATION;
        int iEmp_SPICIALIST;
        string sEMP_JOINDATE;
        int iEmp_JOBTITLE;
        string sEMP_SocialGovNo;
        string sEMP_ADDRESS;
        string sEMP_MOBILE;
        string sEMP_EMAIL;
        double dEmp_SALARY;
        string sEMP_FILE;
        string sEMP_PHOTO;
        int iCUSTOMER_ID;
        string sAgrementDate;
        int iCONTRATETIME;
        int iYEARORMONTH;
        int iTOTALPRICE;
        int iONSING;
        int iPAYMENTCOUNT;
        int iTIRMINATECONTRACTDAYS;
        string sNOTES;
        string sAgrementServices;
        int iInsertCustomerChart;
        int iChartOfAccountLevel;
        string sCustomerChart;
        string sAccountName;
        string sAccountNumber;
        string sAccountPairent;
        string sOperation;
        int iTypeGetAccount;
        string sINV_NUMBER;
        string sINV_DATE;
        int iINV_SUPPLIER_ID;
        int iINV_TYPE;
        double dINV_AMOUNT;
        string sINV_DESC;
        string sINV_ATTACHMENT;
        string sInv_Details;
        string sPRECURMENT_DATE;
        string sASSEST_ACOUNT_NUMBER;
        string sASSEST_NAME;
        string sASSEST_START_DATE;
        string sDP_ACCOUNT_NUMBER;
        string sDP_Complx_ACCOUNT_NUMBER;
        double dDP_PERSANTAGE;
        double dASSEST_TOTAL_COST;
        string sAssestAccountNumber;
        double dTAX_PERSANTAGE;
        int iINV_GUIDANCE_TYPE;
        int iCOUNT;
        int iPairentID;
        string sSMSInseALL;
        int iBankIDR;
        int iExemptionYearsR;

        /// <summary>
        /// In this second block of fields, the public property names keep the type-letter prefix
        /// (sEST_EMP_NAME is exposed as SEST_EMP_NAME, dTotal_3307 as DTotal_3307). In the earlier
        /// block the prefix is dropped (sCUSTOMER_NAME is exposed as CUSTOMER_NAME). Clients must
        /// use the exposed names exactly as they stand.
        /// </summary>
        string sEST_EMP_NAME;
        string sEST_EMP_TAXNO;
        int iEST_EMP_NATIONALITY;
        int iEST_EMP_IDENTIFIED_TYPE;
        string sEST_EMP_IDENTIFIED_NO;
        string sEST_EMP_ADDRESS;
        string sEST_EMP_MOBILE;
        string sEST_EMP_EMAIL;
        int iEST_EMP_WORKPLACE;
        int iEST_EMP_WORKPLACE_TYPE;
        int iEST_EMP_MARITAL_STATUS;
        int iEST_EMP_GENDER;
        string sEST_EMP_BIRTHDATE;
        int iEST_EMP_BANK;
        int iEST_EMP_BANK_BRANCH;
        string sEST_EMP_IBAN;
        int iEST_EMP_TAX_DEPARTMENT;
        int iTAX_YEAR;
        int iINDIVIDUAL_MERGE;
        int iWIFE_WORK_STATUS;
        string sWIFE_NAME;
        string sWIFE_NATIONALITY_ID;
        string sWIFE_TAX_ACCOUNT_NO;
        string sWIFE_AGREE_FILE;
        double dEMP_ANNUAL_SALARY;
        string sEMP_ANNUAL_SALARY_ATTACH;
        double dWIFE_ANNUAL_SALARY;
        string sWIFE_ANNUAL_SALARY_ATTACH;
        /// <summary>
        /// The explicit zero equals the default for int, so it changes nothing for objects created
        /// with new. DataContractSerializer does not run constructors or field initializers when it
        /// builds an incoming object, so a received instance that lacks this element also ends up
        /// at 0.
        /// </summary>
        int iCOUNT_DISABLED_CHILDREN = 0;
        string sCOUNT_DISABLED_ATTACH;
        double dANNUAL_Emp_EXPENSES;
        string sANNUAL_Emp_EXPENSES_ATTACH;
        double dANNUAL_Wife_EXPENSES;
        string sANNUAL_Wife_EXPENSES_ATTACH;
        /// <summary>
        /// Holds exactly three numbered amount-and-attachment slots (C_1 to C_3), each a double
        /// with a companion string. Carrying a fourth would need new fields and new DataMember
        /// properties.
        /// </summary>
        double dC_1_LEARNING_EXPENSE;
        string sC_1_LEARNING_EXPENSE_ATTACH;
        double dC_2_LEARNING_EXPENSE;
        string sC_2_LEARNING_EXPENSE_ATTACH;
        double dC_3_LEARNING_EXPENSE;
        string sC_3_LEARNING_EXPENSE_ATTACH;
        /// <summary>
        /// This count is a double, while the disabled-children count above is an int. On the wire
        /// it is therefore an xs:double element, and a value such as 2.5 is accepted and stored
        /// unchanged.
        /// </summary>
        double dCOUNT_DEPENDENTS;
        string sCOUNT_DEPENDENTS_ATTACH;
        double dDONATIONS_TO_GOVERNMENT;
        string sDONATIONS_TO_GOV_ATTACH;
        double dDONATIONS_SOCIAL;
        string sDONATIONS_SOCIAL_ATTACH;
        double dSALARY_DEDUCTIONS;
        string sSALARY_DEDUCTIONS_ATTACH;
        double dCAR_CUSTOMS_FEES;
        string sCAR_CUSTOMS_FEES_ATTACH;
        /// <summary>
        /// These totals are stored exactly as they are assigned. Nothing in this class adds up the
        /// itemised amounts and attachments above into them, so any agreement between the totals
        /// and the items depends only on whoever sets them.
        /// </summary>
        double dTotal_3307;
        double dTotal_9027;
        double dTotal_9028;
        double dTotal_9029;
        string sDependance;
        int iEmpTaxNeed;
        int iTAXItemsType;
        string sIncomEmpFile;

        int iEmpId;

        int iType;

        /// <summary>
        /// Payment-related fields. The agreement identifier, amount, payment type, bank and cheque
        /// number are kept separately, and nothing here checks that they belong together.
        /// </summary>
        int  iAgremeentId;
        double dPayAmount;
        string sReciptName;
        int iPayType;
        int iBankId;
        /// <summary>
        /// The cheque number is held as Int32. An incoming value outside -2147483648..2147483647,
        /// or one that is not an integer, makes deserialization of the whole message fail rather
        /// than this one member.
        /// </summary>
        int iChequeNo;
        /// <summary>
        /// As with the disabled-children count, this initializer matches the int default and
        /// applies only to instances created with new. A deserialized instance that lacks the
        /// element also reads 0.
        /// </summary>
        int iSignAgrementResult = 0;
        string sSUser;

        /// <summary>
        /// Without an Order value on any DataMember, the serializer writes members in ordinal order
        /// of their names, not in declaration order. Uppercase letters sort before lowercase, so
        /// COMP_ADDRESS is written before ChequeNo. Setting Order on one member would change that
        /// sequence for clients.
        /// </summary>
        [DataMember]
        public int SignAgrementResult
        {
            get { return iSignAgrementResult; }
            set { iSignAgrementResult = value; }
        }


        /// <summary>
        /// The wire element is named exactly AgremeentId. Changing the spelling of the property
        /// would rename the element, and clients sending the old name would have the value silently
        /// left at 0.
        /// </summary>
        [DataMember]
        public int AgremeentId
        {
            get { return iAgremeentId; }
            set { iAgremeentId = value; }
        }
        /// <summary>
        /// Payment amounts are doubles, while TOTALPRICE further down is an int. An amount with a
        /// fractional part can travel here but not in TOTALPRICE.
        /// </summary>
        [DataMember]
        public double PayAmount
        {
            get { return dPayAmount; }
            set { dPayAmount = value; }
        }
        [DataMember]
        public string ReciptName
        {
            get { return sReciptName; }
            set { sReciptName = value; }
        }
        [DataMember]
        public int PayType
        {
            get { return iPayType; }
            set { iPayType = value; }
        }
        [DataMember]
        public int BankId
        {
            get { return iBankId; }
            set { iBankId = value; }
        }
        /// <summary>
        /// IsRequired defaults to false, so a message without this element deserializes without
        /// error and leaves 0. A cheque number of 0 therefore cannot be told apart from one that
        /// was never sent.
        /// </summary>
        [DataMember]
        public int ChequeNo
        {
            get { return iChequeNo; }
            set { iChequeNo = value; }
        }

        /// <summary>
        /// This general-purpose Type is unrelated to TAXItemsType, INV_TYPE, COMP_TYPE and PayType.
        /// Setting one of them never changes any of the others.
        /// </summary>
        [DataMember]
        public int Type
        {
            get { return iType; }
            set { iType = value; }
        }
        [DataMember]
        public int EmpId
        {
            get { return iEmpId; }
            set { iEmpId = value; }
        }
        [DataMember]
        public string IncomEmpFile
        {
            get { return sIncomEmpFile; }
            set { sIncomEmpFile = value; }
        }
        /// <summary>
        /// Stored as a plain int with no allowed set or range. Any Int32 the caller assigns is kept
        /// and serialized as given.
        /// </summary>
        [DataMember]
        public int TAXItemsType
        {
            get { return iTAXItemsType; }
            set { iTAXItemsType = value; }
        }
        /// <summary>
        /// EmitDefaultValue defaults to true, so an unset string such as this name is still written
        /// on the way out, as a nil element, rather than being left out of the message.
        /// </summary>
        [DataMember]
        public string SEST_EMP_NAME
        {
            get { return sEST_EMP_NAME; }
            set { sEST_EMP_NAME = value; }
        }
        [DataMember]
        public string SEST_EMP_TAXNO
        {
            get { return sEST_EMP_TAXNO; }
            set { sEST_EMP_TAXNO = value; }
        }

        [DataMember]
        public int IEST_EMP_NATIONALITY
        {
            get { return iEST_EMP_NATIONALITY; }
            set { iEST_EMP_NATIONALITY = value; }
        }

        [DataMember]
        public int IEST_EMP_IDENTIFIED_TYPE
        {
            get { return iEST_EMP_IDENTIFIED_TYPE; }
            set { iEST_EMP_IDENTIFIED_TYPE = value; }
        }

        [DataMember]
        public string SEST_EMP_IDENTIFIED_NO
        {
            get { return sEST_EMP_IDENTIFIED_NO; }
            set { sEST_EMP_IDENTIFIED_NO = value; }
        }
        [DataMember]
        public string SEST_EMP_ADDRESS
        {
            get { return sEST_EMP_ADDRESS; }
            set { sEST_EMP_ADDRESS = value; }
        }
        [DataMember]
        public string SEST_EMP_MOBILE
        {
            get { return sEST_EMP_MOBILE; }
            set { sEST_EMP_MOBILE = value; }
        }
        [DataMember]
        public string SEST_EMP_EMAIL
        {
            get { return sEST_EMP_EMAIL; }
            set { sEST_EMP_EMAIL = value; }
        }
        [DataMember]
        public int IEST_EMP_WORKPLACE
        {
            get { return iEST_EMP_WORKPLACE; }
            set { iEST_EMP_WORKPLACE = value; }
        }
        [DataMember]
        public int IEST_EMP_WORKPLACE_TYPE
        {
            get { return iEST_EMP_WORKPLACE_TYPE; }
            set { iEST_EMP_WORKPLACE_TYPE = value; }
        }
        [DataMember]
        public int IEST_EMP_MARITAL_STATUS
        {
            get { return iEST_EMP_MARITAL_STATUS; }
            set { iEST_EMP_MARITAL_STATUS = value; }
        }
        [DataMember]
        public int IEST_EMP_GENDER
        {
            get { return iEST_EMP_GENDER; }
            set { iEST_EMP_GENDER = value; }
        }
        /// <summary>
        /// Dates in this contract are strings and are never parsed here. The class keeps whatever
        /// text it is given, including an empty string, and applies no date format.
        /// </summary>
        [DataMember]
        public string SEST_EMP_BIRTHDATE
        {
            get { return sEST_EMP_BIRTHDATE; }
            set { sEST_EMP_BIRTHDATE = value; }
        }
        [DataMember]
        public int IEST_EMP_BANK
        {
            get { return iEST_EMP_BANK; }
            set { iEST_EMP_BANK = value; }
        }
        [DataMember]
        public int IEST_EMP_BANK_BRANCH
        {
            get { return iEST_EMP_BANK_BRANCH; }
            set { iEST_EMP_BANK_BRANCH = value; }
        }
        /// <summary>
        /// The account number is kept as free text. No length, format or checksum test is done on
        /// assignment or during serialization.
        /// </summary>
        [DataMember]
        public string SEST_EMP_IBAN
        {
            get { return sEST_EMP_IBAN; }
            set { sEST_EMP_IBAN = value; }
        }
        [DataMember]
        public int IEST_EMP_TAX_DEPARTMENT
        {
            get { return iEST_EMP_TAX_DEPARTMENT; }
            set { iEST_EMP_TAX_DEPARTMENT = value; }
        }
        /// <summary>
        /// The tax year is an int with no range check, so 0, negative or any other Int32 value
        /// passes through unchanged.
        /// </summary>
        [DataMember]
        public int ITAX_YEAR
        {
            get { return iTAX_YEAR; }
            set { iTAX_YEAR = value; }
        }
        [DataMember]
        public int IINDIVIDUAL_MERGE
        {
            get { return iINDIVIDUAL_MERGE; }
            set { iINDIVIDUAL_MERGE = value; }
        }
        [DataMember]
        public int IWIFE_WORK_STATUS
        {
            get { return iWIFE_WORK_STATUS; }
            set { iWIFE_WORK_STATUS = value; }
        }
        /// <summary>
        /// The spouse members are independent of IWIFE_WORK_STATUS and IEST_EMP_MARITAL_STATUS. Any
        /// of them can be set or left null whatever those status values hold.
        /// </summary>
        [DataMember]
        public string SWIFE_NAME
        {
            get { return sWIFE_NAME; }
            set { sWIFE_NAME = value; }
        }
        [DataMember]
        public string SWIFE_NATIONALITY_ID
        {
            get { return sWIFE_NATIONALITY_ID; }
            set { sWIFE_NATIONALITY_ID = value; }
        }
        [DataMember]
        public string SWIFE_TAX_ACCOUNT_NO
        {
            get { return sWIFE_TAX_ACCOUNT_NO; }
            set { sWIFE_TAX_ACCOUNT_NO = value; }
        }
        [DataMember]
        public string SWIFE_AGREE_FILE
        {
            get { return sWIFE_AGREE_FILE; }
            set { sWIFE_AGREE_FILE = value; }
        }
        /// <summary>
        /// Amounts in this section come in pairs with a string ATTACH member. The class does not
        /// link a pair, so an amount can arrive without its attachment string or the other way
        /// round.
        /// </summary>
        [DataMember]
        public double DEMP_ANNUAL_SALARY
        {
            get { return dEMP_ANNUAL_SALARY; }
            set { dEMP_ANNUAL_SALARY = value; }
        }
        /// <summary>
        /// The attachment value is held as an opaque string. This class neither reads, checks nor
        /// stores any file behind it.
        /// </summary>
        [DataMember]
        public string SEMP_ANNUAL_SALARY_ATTACH
        {
            get { return sEMP_ANNUAL_SALARY_ATTACH; }
            set { sEMP_ANNUAL_SALARY_ATTACH = value; }
        }
        [DataMember]
        public double DWIFE_ANNUAL_SALARY
        {
            get { return dWIFE_ANNUAL_SALARY; }
            set { dWIFE_ANNUAL_SALARY = value; }
        }
        [DataMember]
        public string SWIFE_ANNUAL_SALARY_ATTACH
        {
            get { return sWIFE_ANNUAL_SALARY_ATTACH; }
            set { sWIFE_ANNUAL_SALARY_ATTACH = value; }
        }
        /// <summary>
        /// The disabled-children count is an int, unlike the double dependents count. A fractional
        /// value sent for this element makes deserialization fail.
        /// </summary>
        [DataMember]
        public int ICOUNT_DISABLED_CHILDREN
        {
            get { return iCOUNT_DISABLED_CHILDREN; }
            set { iCOUNT_DISABLED_CHILDREN = value; }
        }
        [DataMember]
        public string SCOUNT_DISABLED_ATTACH
        {
            get { return sCOUNT_DISABLED_ATTACH; }
            set { sCOUNT_DISABLED_ATTACH = value; }
        }
        [DataMember]
        public double DANNUAL_Emp_EXPENSES
        {
            get { return dANNUAL_Emp_EXPENSES; }
            set { dANNUAL_Emp_EXPENSES = value; }
        }
        [DataMember]
        public string SANNUAL_Emp_EXPENSES_ATTACH
        {
            get { return sANNUAL_Emp_EXPENSES_ATTACH; }
            set { sANNUAL_Emp_EXPENSES_ATTACH = value; }
        }
        [DataMember]
        public double DANNUAL_Wife_EXPENSES
        {
            get { return dANNUAL_Wife_EXPENSES; }
            set { dANNUAL_Wife_EXPENSES = value; }
        }
        [DataMember]
        public string SANNUAL_Wife_EXPENSES_ATTACH
        {
            get { return sANNUAL_Wife_EXPENSES_ATTACH; }
            set { sANNUAL_Wife_EXPENSES_ATTACH = value; }
        }
        [DataMember]
        public double DC_1_LEARNING_EXPENSE
        {
            get { return dC_1_LEARNING_EXPENSE; }
            set { dC_1_LEARNING_EXPENSE = value; }
        }
        [DataMember]
        public string SC_1_LEARNING_EXPENSE_ATTACH
        {
            get { return sC_1_LEARNING_EXPENSE_ATTACH; }
            set { sC_1_LEARNING_EXPENSE_ATTACH = value; }
        }
        [DataMember]
        public double DC_2_LEARNING_EXPENSE
        {
            get { return dC_2_LEARNING_EXPENSE; }
            set { dC_2_LEARNING_EXPENSE = value; }
        }
        [DataMember]
        public string SC_2_LEARNING_EXPENSE_ATTACH
        {
            get { return sC_2_LEARNING_EXPENSE_ATTACH; }
            set { sC_2_LEARNING_EXPENSE_ATTACH = value; }
        }
        [DataMember]
        public double DC_3_LEARNING_EXPENSE
        {
            get { return dC_3_LEARNING_EXPENSE; }
            set { dC_3_LEARNING_EXPENSE = value; }
        }
        [DataMember]
        public string SC_3_LEARNING_EXPENSE_ATTACH
        {
            get { return sC_3_LEARNING_EXPENSE_ATTACH; }
            set { sC_3_LEARNING_EXPENSE_ATTACH = value; }
        }
        /// <summary>
        /// The dependents count is carried as a double, so a client that sends an integer literal
        /// such as 3 is still read correctly as 3.0.
        /// </summary>
        [DataMember]
        public double DCOUNT_DEPENDENTS
        {
            get { return dCOUNT_DEPENDENTS; }
            set { dCOUNT_DEPENDENTS = value; }
        }
        [DataMember]
        public string SCOUNT_DEPENDENTS_ATTACH
        {
            get { return sCOUNT_DEPENDENTS_ATTACH; }
            set { sCOUNT_DEPENDENTS_ATTACH = value; }
        }
        [DataMember]
        public double DDONATIONS_TO_GOVERNMENT
        {
            get { return dDONATIONS_TO_GOVERNMENT; }
            set { dDONATIONS_TO_GOVERNMENT = value; }
        }
        [DataMember]
        public string SDONATIONS_TO_GOV_ATTACH
        {
            get { return sDONATIONS_TO_GOV_ATTACH; }
            set { sDONATIONS_TO_GOV_ATTACH = value; }
        }
        [DataMember]
        public double DDONATIONS_SOCIAL
        {
            get { return dDONATIONS_SOCIAL; }
            set { dDONATIONS_SOCIAL = value; }
        }
        [DataMember]
        public string SDONATIONS_SOCIAL_ATTACH
        {
            get { return sDONATIONS_SOCIAL_ATTACH; }
            set { sDONATIONS_SOCIAL_ATTACH = value; }
        }
        [DataMember]
        public double DSALARY_DEDUCTIONS
        {
            get { return dSALARY_DEDUCTIONS; }
            set { dSALARY_DEDUCTIONS = value; }
        }
        [DataMember]
        public string SSALARY_DEDUCTIONS_ATTACH
        {
            get { return sSALARY_DEDUCTIONS_ATTACH; }
            set { sSALARY_DEDUCTIONS_ATTACH = value; }
        }
        [DataMember]
        public double DCAR_CUSTOMS_FEES
        {
            get { return dCAR_CUSTOMS_FEES; }
            set { dCAR_CUSTOMS_FEES = value; }
        }
        [DataMember]
        public string SCAR_CUSTOMS_FEES_ATTACH
        {
            get { return sCAR_CUSTOMS_FEES_ATTACH; }
            set { sCAR_CUSTOMS_FEES_ATTACH = value; }
        }
        /// <summary>
        /// Exposed as four separate doubles. Their numeric suffixes are part of the wire names and
        /// must be matched exactly by clients.
        /// </summary>
        [DataMember]
        public double DTotal_3307
        {
            get { return dTotal_3307; }
            set { dTotal_3307 = value; }
        }
        [DataMember]
        public double DTotal_9027
        {
            get { return dTotal_9027; }
            set { dTotal_9027 = value; }
        }
        [DataMember]
        public double DTotal_9028
        {
            get { return dTotal_9028; }
            set { dTotal_9028 = value; }
        }
        [DataMember]
        public double DTotal_9029
        {
            get { return dTotal_9029; }
            set { dTotal_9029 = value; }
        }
        [DataMember]
        public string SDependance
        {
            get { return sDependance; }
            set { sDependance = value; }
        }
        [DataMember]
        public int IEmpTaxNeed
        {
            get { return iEmpTaxNeed; }
            set { iEmpTaxNeed = value; }
        }
        /// <summary>
        /// The R-suffixed members are separate fields from BankId and IEST_EMP_BANK. There are
        /// three independent bank integers in this contract, and assigning one leaves the other two
        /// untouched.
        /// </summary>
        [DataMember]
        public int ExemptionYearsR
        {
            get { return iExemptionYearsR; }
            set { iExemptionYearsR = value; }
        }
        [DataMember]
        public int BankIDR
        {
            get { return iBankIDR; }
            set { iBankIDR = value; }
        }

        [DataMember]
        public string SMSInseALL
        {
            get { return sSMSInseALL; }
            set { sSMSInseALL = value; }
        }
        [DataMember]
        public int PairentID
        {
            get { return iPairentID; }
            set { iPairentID = value; }
        }
        /// <summary>
        /// Delegates and DelegateName are separate strings. Any structure inside Delegates is left
        /// to the code that builds or reads it, since this class only stores the text.
        /// </summary>
        [DataMember]
        public string Delegates
        {
            get { return sDelegates; }
            set { sDelegates = value; }
        }
        /// <summary>
        /// A bare count with no link to any collection in this class. Nothing here updates it when
        /// other members change.
        /// </summary>
        [DataMember]
        public int COUNT
        {
            get { return iCOUNT; }
            set { iCOUNT = value; }
        }
        /// <summary>
        /// AssestAccountNumber and ASSEST_ACOUNT_NUMBER are two distinct members backed by two
        /// distinct fields. Setting one never fills the other, so callers must use the one the
        /// receiving code reads.
        /// </summary>
        [DataMember]
        public string AssestAccountNumber
        {
            get
            {
                return sAssestAccountNumber;
            }

            set
            {
                sAssestAccountNumber = value;
            }
        }
        /// <summary>
        /// The percentage is stored as given with no range check. Whether it is a fraction or a
        /// whole-number percent is decided by the code that uses it, not here.
        /// </summary>
        [DataMember]
        public double TAX_PERSANTAGE
        {
            get { return dTAX_PERSANTAGE; }
            set { dTAX_PERSANTAGE = value; }
        }
        [DataMember]
        public int INV_GUIDANCE_TYPE
        {
            get
            {
                return iINV_GUIDANCE_TYPE;
            }

            set
            {
                iINV_GUIDANCE_TYPE = value;
            }
        }
        [DataMember]
        public double ASSEST_TOTAL_COST
        {
            get
            {
                return dASSEST_TOTAL_COST;
            }

            set
            {
                dASSEST_TOTAL_COST = value;
            }
        }
        /// <summary>
        /// As with TAX_PERSANTAGE, this depreciation percentage is unvalidated. Zero, negative or
        /// values above 100 all pass through.
        /// </summary>
        [DataMember]
        public double DP_PERSANTAGE
        {
            get
            {
                return dDP_PERSANTAGE;
            }

            set
            {
                dDP_PERSANTAGE = value;
            }
        }
        [DataMember]
        public string DP_Complx_ACCOUNT_NUMBER
        {
            get
            {
                return sDP_Complx_ACCOUNT_NUMBER;
            }

            set
            {
                sDP_Complx_ACCOUNT_NUMBER = value;
            }
        }
        [DataMember]
        public string DP_ACCOUNT_NUMBER
        {
            get
            {
                return sDP_ACCOUNT_NUMBER;
            }

            set
            {
                sDP_ACCOUNT_NUMBER = value;
            }
        }
        [DataMember]
        public string ASSEST_START_DATE
        {
            get
            {
                return sASSEST_START_DATE;
            }

            set
            {
                sASSEST_START_DATE = value;
            }
        }
        [DataMember]
        public string ASSEST_NAME
        {
            get
            {
                return sASSEST_NAME;
            }

            set
            {
                sASSEST_NAME = value;
            }
        }
        [DataMember]
        public string ASSEST_ACOUNT_NUMBER
        {
            get
            {
                return sASSEST_ACOUNT_NUMBER;
            }

            set
            {
                sASSEST_ACOUNT_NUMBER = value;
            }
        }
        /// <summary>
        /// Another date carried as text. Ordering or comparing these strings compares characters,
        /// not calendar dates, unless the code that uses them parses them first.
        /// </summary>
        [DataMember]
        public string PRECURMENT_DATE
        {
            get
            {
                return sPRECURMENT_DATE;
            }

            set
            {
                sPRECURMENT_DATE = value;
            }
        }
        /// <summary>
        /// The invoice details travel as one string. Any line structure inside it is built and
        /// parsed outside this class.
        /// </summary>
        [DataMember]
        public string Inv_Details
        {
            get
            {
                return sInv_Details;
            }

            set
            {
                sInv_Details = value;
            }
        }
        [DataMember]
        public string INV_ATTACHMENT
        {
            get
            {
                return sINV_ATTACHMENT;
            }

            set
            {
                sINV_ATTACHMENT = value;
            }
        }
        [DataMember]
        public string INV_DESC
        {
            get
            {
                return sINV_DESC;
            }

            set
            {
                sINV_DESC = value;
            }
        }
        /// <summary>
        /// Invoice amounts are doubles. Values such as 0.1 are stored as the nearest binary double
        /// and serialized in the round-trip form the serializer uses for xs:double.
        /// </summary>
        [DataMember]
        public double INV_AMOUNT
        {
            get
            {
                return dINV_AMOUNT;
            }

            set
            {
                dINV_AMOUNT = value;
            }
        }
        [DataMember]
        public int INV_TYPE
        {
            get
            {
                return iINV_TYPE;
            }

            set
            {
                iINV_TYPE = value;
            }
        }
        [DataMember]
        public int INV_SUPPLIER_ID
        {
            get
            {
                return iINV_SUPPLIER_ID;
            }

            set
            {
                iINV_SUPPLIER_ID = value;
            }
        }
        [DataMember]
        public string INV_NUMBER
        {
            get
            {
                return sINV_NUMBER;
            }

            set
            {
                sINV_NUMBER = value;
            }
        }
        /// <summary>
        /// Kept as text like the other dates, with no parsing, so an invalid date is accepted here
        /// and any failure shows up only where it is interpreted.
        /// </summary>
        [DataMember]
        public string INV_DATE
        {
            get
            {
                return sINV_DATE;
            }

            set
            {
                sINV_DATE = value;
            }
        }

        [DataMember]
        public int TypeGetAccount
        {
            get
            {
                return iTypeGetAccount;
            }

            set
            {
                iTypeGetAccount = value;
            }
        }
        /// <summary>
        /// The operation string is stored and returned untouched. The class attaches no meaning to
        /// its value and does not limit it to a set of choices.
        /// </summary>
        [DataMember]
        public string Operation
        {
            get
            {
                return sOperation;
            }

            set
            {
                sOperation = value;
            }
        }
        /// <summary>
        /// The parent account is identified here by a string. PairentID elsewhere is a separate
        /// int, and nothing keeps the two in step.
        /// </summary>
        [DataMember]
        public string AccountPairent
        {
            get
            {
                return sAccountPairent;
            }

            set
            {
                sAccountPairent = value;
            }
        }
        [DataMember]
        public string AccountName
        {
            get
            {
                return sAccountName;
            }

            set
            {
                sAccountName = value;
            }
        }
        [DataMember]
        public string AccountNumber
        {
            get
            {
                return sAccountNumber;
            }

            set
            {
                sAccountNumber = value;
            }
        }
        [DataMember]
        public string CustomerChart
        {
            get
            {
                return sCustomerChart;
            }

            set
            {
                sCustomerChart = value;
            }
        }
        /// <summary>
        /// An int that the contract treats like any other number. The class itself does no insert
        /// and triggers nothing when the value changes.
        /// </summary>
        [DataMember]
        public int InsertCustomerChart
        {
            get
            {
                return iInsertCustomerChart;
            }

            set
            {
                iInsertCustomerChart = value;
            }
        }
        /// <summary>
        /// The level is an unbounded int. Depth limits, if any, are enforced by the code that
        /// consumes the contract.
        /// </summary>
        [DataMember]
        public int ChartOfAccountLevel
        {
            get
            {
                return iChartOfAccountLevel;
            }

            set
            {
                iChartOfAccountLevel = value;
            }
        }

        [DataMember]
        public string DelegateCategory
        {
            get
            {
                return sDelegateCategory;
            }

            set
            {
                sDelegateCategory = value;
            }
        }

        [DataMember]
        public int CompId
        {
            get
            {
                return iCompId;
            }

            set
            {
                iCompId = value;
            }
        }

        [DataMember]
        public string Where
        {
            get
            {
                return sWhere;
            }

            set
            {
                sWhere = value;
            }
        }

        [DataMember]
        public string ParmeterMAJOR
        {
            get
            {
                return sParmeterMAJOR;
            }

            set
            {
                sParmeterMAJOR = value;
            }
        }

        /// <summary>
        /// The user string is a normal DataMember, so it is serialized together with every other
        /// member whenever the object is sent.
        /// </summary>
        [DataMember]
        public string SUser
        {
            get
            {
                return sSUser;
            }

            set
            {
                sSUser = value;
            }
        }

        [DataMember]
        public string Password
        {
            get
            {
                return sPassword;
            }

            set
            {
                sPassword = value;
            }
        }

        [DataMember]
        public string ParmeterDesc
        {
            get
            {
                return sParmeterDesc;
            }

            set
            {
                sParmeterDesc = value;
            }
        }

        /// <summary>
        /// ParametersID and MainorID are both plain ints defaulting to 0, so a request that omits
        /// them cannot be told apart from one that sends 0.
        /// </summary>
        [DataMember]
        public int ParametersID
        {
            get
            {
                return iParametersID;
            }

            set
            {
                iParametersID = value;
            }
        }

        [DataMember]
        public int MainorID
        {
            get
            {
                return iMainorID;
            }

            set
            {
                iMainorID = value;
            }
        }

        /// <summary>
        /// In this block the public names drop the type letter of their backing fields
        /// (sCUSTOMER_NAME becomes CUSTOMER_NAME), which is the convention that the later
        /// SEST_/IEST_ block does not follow.
        /// </summary>
        [DataMember]
        public string CUSTOMER_NAME
        {
            get
            {
                return sCUSTOMER_NAME;
            }

            set
            {
                sCUSTOMER_NAME = value;
            }
        }

        /// <summary>
        /// Customer nationality is an int, whereas COMP_NATIO_ID further down is a string. The two
        /// are not interchangeable on the wire.
        /// </summary>
        [DataMember]
        public int CUSTOMER_NATIO
        {
            get
            {
                return iCUSTOMER_NATIO;
            }

            set
            {
                iCUSTOMER_NATIO = value;
            }
        }

        [DataMember]
        public int CUSTOMER_DOCTYPE
        {
            get
            {
                return iCUSTOMER_DOCTYPE;
            }

            set
            {
                iCUSTOMER_DOCTYPE = value;
            }
        }

        [DataMember]
        public string CUSTOMER_DOCTYPENO
        {
            get
            {
                return sCUSTOMER_DOCTYPENO;
            }

            set
            {
                sCUSTOMER_DOCTYPENO = value;
            }
        }

        [DataMember]
        public string CUSTOMER_FILE
        {
            get
            {
                return sCUSTOMER_FILE;
            }

            set
            {
                sCUSTOMER_FILE = value;
            }
        }

        [DataMember]
        public string CUSTOMER_MOBILE
        {
            get
            {
                return sCUSTOMER_MOBILE;
            }

            set
            {
                sCUSTOMER_MOBILE = value;
            }
        }

        [DataMember]
        public int COMP_TYPE
        {
            get
            {
                return iCOMP_TYPE;
            }

            set
            {
                iCOMP_TYPE = value;
            }
        }

        [DataMember]
        public int COMP_SUBTYPE
        {
            get
            {
                return iCOMP_SUBTYPE;
            }

            set
            {
                iCOMP_SUBTYPE = value;
            }
        }

        [DataMember]
        public string COMP_NAME
        {
            get
            {
                return sCOMP_NAME;
            }

            set
            {
                sCOMP_NAME = value;
            }
        }

        /// <summary>
        /// The establishment date is free text like the other dates in this contract, and an empty
        /// or null value is stored without complaint.
        /// </summary>
        [DataMember]
        public string COMP_ESTABLISH_DATE
        {
            get
            {
                return sCOMP_ESTABLISH_DATE;
            }

            set
            {
                sCOMP_ESTABLISH_DATE = value;
            }
        }

        [DataMember]
        public string COMP_COMER_NO
        {
            get
            {
                return sCOMP_COMER_NO;
            }

            set
            {
                sCOMP_COMER_NO = value;
            }
        }

        [DataMember]
        public string COM_TAX_NO
        {
            get
            {
                return sCOM_TAX_NO;
            }

            set
            {
                sCOM_TAX_NO = value;
            }
        }

        [DataMember]
        public string COMP_NATIO_ID
        {
            get
            {
                return sCOMP_NATIO_ID;
            }

            set
            {
                sCOMP_NATIO_ID = value;
            }
        }

        /// <summary>
        /// Capital is a double with no sign or range check, so a negative or zero value is carried
        /// unchanged.
        /// </summary>
        [DataMember]
        public double COMP_MONEY_CAPITAL
        {
            get
            {
                return dCOMP_MONEY_CAPITAL;
            }

            set
            {
                dCOMP_MONEY_CAPITAL = value;
            }
        }

        [DataMember]
        public string COMP_ADDRESS
        {
            get
            {
                return sCOMP_ADDRESS;
            }

            set
            {
                sCOMP_ADDRESS = value;
            }
        }

        [DataMember]
        public string COMP_PHONE
        {
            get
            {
                return sCOMP_PHONE;
            }

            set
            {
                sCOMP_PHONE = value;
            }
        }

        [DataMember]
        public string COMP_EMAIL
        {
            get
            {
                return sCOMP_EMAIL;
            }

            set
            {
                sCOMP_EMAIL = value;
            }
        }

        [DataMember]
        public string COMP_SPECIALIZATION
        {
            get
            {
                return sCOMP_SPECIALIZATION;
            }

            set
            {
                sCOMP_SPECIALIZATION = value;
            }
        }

        [DataMember]
        public string DelegateName
        {
            get
            {
                return sDelegateName;
            }

            set
            {
                sDelegateName = value;
            }
        }

        [DataMember]
        public string Goals
        {
            get
            {
                return sGoals;
            }

            set
            {
                sGoals = value;
            }
        }

        [DataMember]
        public string Owners
        {
            get
            {
                return sOwners;
            }

            set
            {
                sOwners = value;
            }
        }

        [DataMember]
        public string Emp_NAME
        {
            get
            {
                return sEmp_NAME;
            }

            set
            {
                sEmp_NAME = value;
            }
        }

        [DataMember]
        public int Emp_Marital_Status
        {
            get
            {
                return iEmp_Marital_Status;
            }

            set
            {
                iEmp_Marital_Status = value;
            }
        }

        [DataMember]
        public int Emp_Gender
        {
            get
            {
                return iEmp_Gender;
            }

            set
            {
                iEmp_Gender = value;
            }
        }

        [DataMember]
        public int Emp_Nationality
        {
            get
            {
                return iEmp_Nationality;
            }

            set
            {
                iEmp_Nationality = value;
            }
        }

        /// <summary>
        /// The element name carries the spelling EMP_BAITHDATE, and clients must send exactly that
        /// name for the value to arrive. SEST_EMP_BIRTHDATE is a separate member.
        /// </summary>
        [DataMember]
        public string EMP_BAITHDATE
        {
            get
            {
                return sEMP_BAITHDATE;
            }

            set
            {
                sEMP_BAITHDATE = value;
            }
        }

        [DataMember]
        public int EMP_DOCTYPE
        {
            get
            {
                return iEMP_DOCTYPE;
            }

            set
            {
                iEMP_DOCTYPE = value;
            }
        }

        [DataMember]
        public string EMP_DOCTYPENO
        {
            get
            {
                return sEMP_DOCTYPENO;
            }

            set
            {
                sEMP_DOCTYPENO = value;
            }
        }

        [DataMember]
        public int Emp_EDUCATION
        {
            get
            {
                return iEmp_EDUCATION;
            }

            set
            {
                iEmp_EDUCATION = value;
            }
        }

        [DataMember]
        public int Emp_SPICIALIST
        {
            get
            {
                return iEmp_SPICIALIST;
            }

            set
            {
                iEmp_SPICIALIST = value;
            }
        }

        [DataMember]
        public string EMP_JOINDATE
        {
            get
            {
                return sEMP_JOINDATE;
            }

            set
            {
                sEMP_JOINDATE = value;
            }
        }

        [DataMember]
        public int Emp_JOBTITLE
        {
            get
            {
                return iEmp_JOBTITLE;
            }

            set
            {
                iEmp_JOBTITLE = value;
            }
        }

        [DataMember]
        public string EMP_SocialGovNo
        {
            get
            {
                return sEMP_SocialGovNo;
            }

            set
            {
                sEMP_SocialGovNo = value;
            }
        }

        [DataMember]
        public string EMP_ADDRESS
        {
            get
            {
                return sEMP_ADDRESS;
            }

            set
            {
                sEMP_ADDRESS = value;
            }
        }

        [DataMember]
        public string EMP_MOBILE
        {
            get
            {
                return sEMP_MOBILE;
            }

            set
            {
                sEMP_MOBILE = value;
            }
        }

        [DataMember]
        public string EMP_EMAIL
        {
            get
            {
                return sEMP_EMAIL;
            }

            set
            {
                sEMP_EMAIL = value;
            }
        }

        /// <summary>
        /// Emp_SALARY and DEMP_ANNUAL_SALARY are separate doubles. Neither is computed from the
        /// other, for example by multiplying by twelve.
        /// </summary>
        [DataMember]
        public double Emp_SALARY
        {
            get
            {
                return dEmp_SALARY;
            }

            set
            {
                dEmp_SALARY = value;
            }
        }

        [DataMember]
        public string EMP_FILE
        {
            get
            {
                return sEMP_FILE;
            }

            set
            {
                sEMP_FILE = value;
            }
        }

        [DataMember]
        public string EMP_PHOTO
        {
            get
            {
                return sEMP_PHOTO;
            }

            set
            {
                sEMP_PHOTO = value;
            }
        }

        /// <summary>
        /// CUSTOMER_ID is the int key for a customer, separate from the text members of the
        /// customer block. A value of 0 is what arrives whenever the element is missing.
        /// </summary>
        [DataMember]
        public int CUSTOMER_ID
        {
            get
            {
                return iCUSTOMER_ID;
            }

            set
            {
                iCUSTOMER_ID = value;
            }
        }

        /// <summary>
        /// The agreement date is a string, so it follows the same no-parse, no-format rule as every
        /// other date member.
        /// </summary>
        [DataMember]
        public string AgrementDate
        {
            get
            {
                return sAgrementDate;
            }

            set
            {
                sAgrementDate = value;
            }
        }

        /// <summary>
        /// CONTRATETIME and YEARORMONTH are two unrelated ints here. Nothing in this class combines
        /// them into a period or checks the second against a set of allowed values.
        /// </summary>
        [DataMember]
        public int CONTRATETIME
        {
            get
            {
                return iCONTRATETIME;
            }

            set
            {
                iCONTRATETIME = value;
            }
        }

        [DataMember]
        public int YEARORMONTH
        {
            get
            {
                return iYEARORMONTH;
            }

            set
            {
                iYEARORMONTH = value;
            }
        }

        /// <summary>
        /// The total price is an int, so an incoming value with a fractional part such as 10.5
        /// fails deserialization, and values beyond Int32 range fail as well.
        /// </summary>
        [DataMember]
        public int TOTALPRICE
        {
            get
            {
                return iTOTALPRICE;
            }

            set
            {
                iTOTALPRICE = value;
            }
        }

        [DataMember]
        public int ONSING
        {
            get
            {
                return iONSING;
            }

            set
            {
                iONSING = value;
            }
        }

        /// <summary>
        /// The payment count is stored as given, and zero or negative values are allowed. This
        /// class never divides TOTALPRICE by it, so any per-payment split happens elsewhere.
        /// </summary>
        [DataMember]
        public int PAYMENTCOUNT
        {
            get
            {
                return iPAYMENTCOUNT;
            }

            set
            {
                iPAYMENTCOUNT = value;
            }
        }

        /// <summary>
        /// The number of days is an unchecked int. A negative value is stored and serialized like
        /// any other.
        /// </summary>
        [DataMember]
        public int TIRMINATECONTRACTDAYS
        {
            get
            {
                return iTIRMINATECONTRACTDAYS;
            }

            set
            {
                iTIRMINATECONTRACTDAYS = value;
            }
        }

        [DataMember]
        public string NOTES
        {
            get
            {
                return sNOTES;
            }

            set
            {
                sNOTES = value;
            }
        }

        /// <summary>
        /// The agreement services are sent as a single string. Any list encoded inside it is
        /// produced and read outside this class.
        /// </summary>
        [DataMember]
        public string AgrementServices
        {
            get
            {
                return sAgrementServices;
            }

            set
            {
                sAgrementServices = value;
            }
        }
    }
}
