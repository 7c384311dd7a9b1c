/*
 * Gives a service its PostgreSQL data layer through Npgsql: a caller sets the public properties of
 * one ServicesLib instance and then calls a method, which reads those properties as the values of
 * its SQL. Every public method goes through one of two paths. GetTable, Execute and Scalar each
 * open a connection of their own. Run keeps several statements in one transaction, such as a
 * record and its child rows. Values are bound by position as @p0, @p1, … and a null becomes SQL
 * NULL. Child lists arrive as ';'-separated items of ','-separated fields, which InsertItems turns
 * into one insert per item.
 */
using Npgsql;
using System;
using System.Configuration;
using System.Data;
using System.Linq;

namespace FinancialLibrary.Administration
{
    // The service's data layer: each method runs its query on the PostgreSQL database of
    // db/schema.sql, reached through connection string "Financial" of App.config.
    public class ServicesLib
    {
        /// <summary>
        /// The agreement that InsertSignedContractAndVoucher signs and links its voucher to.
        /// </summary>
        public int AgremeentId { get; set; }
        public double PayAmount { get; set; }
        public string ReciptName { get; set; }
        public int PayType { get; set; }
        public int BankId { get; set; }
        public int ChequeNo { get; set; }
        /// <summary>
        /// The signed-in user name: the sign-in queries filter on it, and every insert stores it as
        /// created_by.
        /// </summary>
        public string SUser { get; set; }
        /// <summary>
        /// Text appended raw after "WHERE 1=1 " by GetCustomerComp, GetCompanyAgreement,
        /// GetCustomerAssests, GetEhlakAssests and GetEmpIncomTaxYears, so it must be empty, null
        /// or begin with AND; a null adds nothing and leaves the query unfiltered.
        /// </summary>
        public string Where { get; set; }
        /// <summary>
        /// The signed value (0 or 1) that GetCompanyAgreement lists agreements by.
        /// </summary>
        public int Type { get; set; }
        public int ITAX_YEAR { get; set; }
        public string Emp_NAME { get; set; }
        /// <summary>
        /// GetTAXItems uses it as the item type. GetEmpIncomTaxYears uses it as its income-file
        /// filter.
        /// </summary>
        public int TAXItemsType { get; set; }
        public int EmpId { get; set; }
        public string IncomEmpFile { get; set; }
        public string SEST_EMP_NAME { get; set; }
        public string SEST_EMP_TAXNO { get; set; }
        public int IEST_EMP_NATIONALITY { get; set; }
        public int IEST_EMP_IDENTIFIED_TYPE { get; set; }
        public string SEST_EMP_IDENTIFIED_NO { get; set; }
        public string SEST_EMP_ADDRESS { get; set; }
        public string SEST_EMP_MOBILE { get; set; }
        public string SEST_EMP_EMAIL { get; set; }
        public int IEST_EMP_WORKPLACE { get; set; }
        public int IEST_EMP_WORKPLACE_TYPE { get; set; }
        public int IEST_EMP_MARITAL_STATUS { get; set; }
        public int IEST_EMP_GENDER { get; set; }
        /// <summary>
        /// Dates are held as text here and in the other date properties, and the SQL casts them
        /// with ::date. A null gives a NULL date, and text PostgreSQL cannot read as a date makes
        /// the statement fail.
        /// </summary>
        public string SEST_EMP_BIRTHDATE { get; set; }
        public int IEST_EMP_BANK { get; set; }
        public int IEST_EMP_BANK_BRANCH { get; set; }
        public string SEST_EMP_IBAN { get; set; }
        public int IEST_EMP_TAX_DEPARTMENT { get; set; }
        public int IINDIVIDUAL_MERGE { get; set; }
        public int IWIFE_WORK_STATUS { get; set; }
        public string SWIFE_NAME { get; set; }
        public string SWIFE_NATIONALITY_ID { get; set; }
        public string SWIFE_TAX_ACCOUNT_NO { get; set; }
        public string SWIFE_AGREE_FILE { get; set; }
        public double DEMP_ANNUAL_SALARY { get; set; }
        public string SEMP_ANNUAL_SALARY_ATTACH { get; set; }
        public double DWIFE_ANNUAL_SALARY { get; set; }
        public string SWIFE_ANNUAL_SALARY_ATTACH { get; set; }
        public int ICOUNT_DISABLED_CHILDREN { get; set; }
        public string SCOUNT_DISABLED_ATTACH { get; set; }
        public double DANNUAL_Emp_EXPENSES { get; set; }
        public string SANNUAL_Emp_EXPENSES_ATTACH { get; set; }
        public double DANNUAL_Wife_EXPENSES { get; set; }
        public string SANNUAL_Wife_EXPENSES_ATTACH { get; set; }
        public double DC_1_LEARNING_EXPENSE { get; set; }
        public string SC_1_LEARNING_EXPENSE_ATTACH { get; set; }
        public double DC_2_LEARNING_EXPENSE { get; set; }
        public string SC_2_LEARNING_EXPENSE_ATTACH { get; set; }
        public double DC_3_LEARNING_EXPENSE { get; set; }
        public string SC_3_LEARNING_EXPENSE_ATTACH { get; set; }
        public double DCOUNT_DEPENDENTS { get; set; }
        public string SCOUNT_DEPENDENTS_ATTACH { get; set; }
        public double DDONATIONS_TO_GOVERNMENT { get; set; }
        public string SDONATIONS_TO_GOV_ATTACH { get; set; }
        public double DDONATIONS_SOCIAL { get; set; }
        public string SDONATIONS_SOCIAL_ATTACH { get; set; }
        public double DSALARY_DEDUCTIONS { get; set; }
        public string SSALARY_DEDUCTIONS_ATTACH { get; set; }
        public double DCAR_CUSTOMS_FEES { get; set; }
        public string SCAR_CUSTOMS_FEES_ATTACH { get; set; }
        public double DTotal_3307 { get; set; }
        public double DTotal_9027 { get; set; }
        public double DTotal_9028 { get; set; }
        public double DTotal_9029 { get; set; }
        /// <summary>
        /// Dependants as "name,relation" items separated by ';'; the first comma ends the name.
        /// </summary>
        public string SDependance { get; set; }
        public int ExemptionYearsR { get; set; }
        public int BankIDR { get; set; }
        public int CUSTOMER_ID { get; set; }
        /// <summary>
        /// Only the value 1 narrows GetAccounts to accounts that are no account's parent; any other
        /// value lists all.
        /// </summary>
        public int TypeGetAccount { get; set; }
        /// <summary>
        /// Parent account_id for GetChildOfAccounts; 0 selects accounts with no parent.
        /// </summary>
        public int PairentID { get; set; }
        public string AccountName { get; set; }
        public string AccountNumber { get; set; }
        public string AccountPairent { get; set; }
        /// <summary>
        /// "I" inserts and "U" renames in InsertUpdateCustomerChartAccount; anything else, null
        /// included, does nothing.
        /// </summary>
        public string Operation { get; set; }
        /// <summary>
        /// Template account numbers separated by ';', such as "1;11;111".
        /// </summary>
        public string CustomerChart { get; set; }
        public int ChartOfAccountLevel { get; set; }
        public int CompId { get; set; }
        public string ParmeterMAJOR { get; set; }
        public string Password { get; set; }
        public string CUSTOMER_NAME { get; set; }
        public int CUSTOMER_NATIO { get; set; }
        public int CUSTOMER_DOCTYPE { get; set; }
        public string CUSTOMER_DOCTYPENO { get; set; }
        public string CUSTOMER_FILE { get; set; }
        public string CUSTOMER_MOBILE { get; set; }
        public int COMP_TYPE { get; set; }
        public int COMP_SUBTYPE { get; set; }
        public string COMP_NAME { get; set; }
        public string COMP_ESTABLISH_DATE { get; set; }
        public string COMP_COMER_NO { get; set; }
        public string COM_TAX_NO { get; set; }
        public string COMP_NATIO_ID { get; set; }
        public double COMP_MONEY_CAPITAL { get; set; }
        public string COMP_ADDRESS { get; set; }
        public string COMP_PHONE { get; set; }
        public string COMP_EMAIL { get; set; }
        public string COMP_SPECIALIZATION { get; set; }
        public string DelegateName { get; set; }
        public string DelegateCategory { get; set; }
        /// <summary>
        /// Delegates, Goals and Owners are ';'-separated lists. Each item is stored whole as one
        /// child row, commas included.
        /// </summary>
        public string Delegates { get; set; }
        public string Goals { get; set; }
        public string Owners { get; set; }
        public int MainorID { get; set; }
        public string ParmeterDesc { get; set; }
        public int Emp_Marital_Status { get; set; }
        public int Emp_Gender { get; set; }
        public int Emp_Nationality { get; set; }
        public string EMP_BAITHDATE { get; set; }
        public int EMP_DOCTYPE { get; set; }
        public string EMP_DOCTYPENO { get; set; }
        public int Emp_EDUCATION { get; set; }
        public int Emp_SPICIALIST { get; set; }
        public string EMP_JOINDATE { get; set; }
        public int Emp_JOBTITLE { get; set; }
        public string EMP_SocialGovNo { get; set; }
        public string EMP_ADDRESS { get; set; }
        public string EMP_MOBILE { get; set; }
        public string EMP_EMAIL { get; set; }
        public double Emp_SALARY { get; set; }
        public string EMP_FILE { get; set; }
        public string EMP_PHOTO { get; set; }
        public string AgrementDate { get; set; }
        public int CONTRATETIME { get; set; }
        public int YEARORMONTH { get; set; }
        public int TOTALPRICE { get; set; }
        public int ONSING { get; set; }
        public int PAYMENTCOUNT { get; set; }
        public int TIRMINATECONTRACTDAYS { get; set; }
        public string NOTES { get; set; }
        /// <summary>
        /// Service ids separated by ';', such as "3;7", each cast to integer on insert.
        /// </summary>
        public string AgrementServices { get; set; }
        public string INV_NUMBER { get; set; }
        public string INV_DATE { get; set; }
        public string PRECURMENT_DATE { get; set; }
        public int INV_SUPPLIER_ID { get; set; }
        public int INV_TYPE { get; set; }
        public double INV_AMOUNT { get; set; }
        public string INV_DESC { get; set; }
        public string INV_ATTACHMENT { get; set; }
        public string AssestAccountNumber { get; set; }
        public double TAX_PERSANTAGE { get; set; }
        public int INV_GUIDANCE_TYPE { get; set; }
        /// <summary>
        /// How many assets a guidance-type-1 invoice creates, and the divisor of its amount.
        /// </summary>
        public int COUNT { get; set; }
        public string ASSEST_START_DATE { get; set; }
        public double DP_PERSANTAGE { get; set; }
        public string DP_ACCOUNT_NUMBER { get; set; }
        public string DP_Complx_ACCOUNT_NUMBER { get; set; }
        /// <summary>
        /// Detail lines as "description,amount" items separated by ';'. The first comma ends the
        /// description, and the rest must read as a number.
        /// </summary>
        public string Inv_Details { get; set; }
        public string ASSEST_ACOUNT_NUMBER { get; set; }
        public string ASSEST_NAME { get; set; }
        public double ASSEST_TOTAL_COST { get; set; }
        /// <summary>
        /// Messages as "mobile,message" items separated by ';'. A message may hold commas, but a
        /// ';' starts a new item.
        /// </summary>
        public string SMSInseALL { get; set; }

        // Sign-in and start-up of the client.
        public int CheckUser()
        {
            // Counts the rows with this user name, so the result is 0 when the name is unknown.
            return Scalar("SELECT COUNT(*) FROM users WHERE user_name = @p0", SUser);
        }

        public DataTable GetUsers()
        {
            // The result has one row for each match of both name and password, and is empty when
            // either differs.
            return GetTable("SELECT * FROM users WHERE user_name = @p0 AND password = @p1", SUser, Password);
        }

        public void UpdateUserLastLogin()
        {
            // now() is the start time of the transaction that Execute opens for this single
            // statement.
            Execute("UPDATE users SET last_login = now() WHERE user_name = @p0 AND password = @p1", SUser, Password);
        }

        public DataTable getUserToolStipMenu()
        {
            // Menu rows of SUser for building the client's menus.
            return GetTable("SELECT * FROM user_menus WHERE user_name = @p0", SUser);
        }

        public DataTable GetTabs()
        {
            // Tab rows of SUser.
            return GetTable("SELECT * FROM user_tabs WHERE user_name = @p0", SUser);
        }

        public DataTable getVersion()
        {
            // Every row of app_version, unfiltered.
            return GetTable("SELECT * FROM app_version");
        }

        public DataTable GetFTP()
        {
            // Every row of ftp_settings, unfiltered.
            return GetTable("SELECT * FROM ftp_settings");
        }

        // Parameters: the lookup lists behind every numeric code.
        public DataTable GetParameters()
        {
            // Ordered by mainor_id, the number stored in place of the description.
            return GetTable("SELECT * FROM parameters WHERE parmeter_major = @p0 ORDER BY mainor_id", ParmeterMAJOR);
        }

        /// <summary>
        /// ActionType 1 adds, 2 renames and 3 deletes an entry of ParmeterMAJOR. The result is the
        /// count of rows affected, and 0 for any other ActionType.
        /// </summary>
        public int InsertUpdateDeleteParmeters(int ActionType)
        {
            switch (ActionType)
            {
                case 1:
                    // The next mainor_id is the largest of this major plus one. For example, with
                    // 1, 2 and 5 present it is 6. An aggregate always yields one row, so a major
                    // with no entries still gets an insert, with COALESCE making its first id 1.
                    return Execute("INSERT INTO parameters (parmeter_major, mainor_id, parmeter_desc, created_by) " +
                        "SELECT @p0, COALESCE(MAX(mainor_id), 0) + 1, @p1, @p2 FROM parameters WHERE parmeter_major = @p0",
                        ParmeterMAJOR, ParmeterDesc, SUser);
                case 2:
                    return Execute("UPDATE parameters SET parmeter_desc = @p2 WHERE parmeter_major = @p0 AND mainor_id = @p1",
                        ParmeterMAJOR, MainorID, ParmeterDesc);
                case 3:
                    return Execute("DELETE FROM parameters WHERE parmeter_major = @p0 AND mainor_id = @p1", ParmeterMAJOR, MainorID);
                default:
                    return 0;
            }
        }

        // Customer companies.
        public int InsertCustomerCompany()
        {
            // All four inserts share one transaction, so a failing child insert also undoes the
            // company row.
            return Run(Con =>
            {
                // RETURNING hands back the new customer_id, which Scalar converts to int and which
                // becomes @p0 of the child inserts.
                int Id = Scalar(Con, "INSERT INTO customer_companies (customer_name, customer_natio, customer_doctype, customer_doctypeno, " +
                    "customer_file, customer_mobile, comp_type, comp_subtype, comp_name, comp_establish_date, comp_comer_no, com_tax_no, " +
                    "comp_natio_id, comp_money_capital, comp_address, comp_phone, comp_email, comp_specialization, delegatename, " +
                    "delegatecategory, created_by) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9::date, @p10, @p11, @p12, " +
                    "@p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20) RETURNING customer_id",
                    CUSTOMER_NAME, CUSTOMER_NATIO, CUSTOMER_DOCTYPE, CUSTOMER_DOCTYPENO, CUSTOMER_FILE, CUSTOMER_MOBILE, COMP_TYPE,
                    COMP_SUBTYPE, COMP_NAME, COMP_ESTABLISH_DATE, COMP_COMER_NO, COM_TAX_NO, COMP_NATIO_ID, COMP_MONEY_CAPITAL,
                    COMP_ADDRESS, COMP_PHONE, COMP_EMAIL, COMP_SPECIALIZATION, DelegateName, DelegateCategory, SUser);
                // Fields 1 keeps each ';'-item whole as @p1.
                InsertItems(Con, "INSERT INTO comp_delegates (customer_id, delegate_name) VALUES (@p0, @p1)", Id, Delegates, 1);
                InsertItems(Con, "INSERT INTO comp_goals (customer_id, goal) VALUES (@p0, @p1)", Id, Goals, 1);
                InsertItems(Con, "INSERT INTO comp_owners (customer_id, owner_name) VALUES (@p0, @p1)", Id, Owners, 1);
                return Id;
            });
        }

        public DataTable GetCustomerComp()
        {
            // Any extra conditions come from Where.
            return GetTable("SELECT * FROM customer_companies WHERE 1=1 " + Where);
        }

        public DataTable GetCompGoals()
        {
            // CompId filters the goals and owners by customer_id.
            return GetTable("SELECT * FROM comp_goals WHERE customer_id = @p0", CompId);
        }

        public DataTable GetCompOwners()
        {
            return GetTable("SELECT * FROM comp_owners WHERE customer_id = @p0", CompId);
        }

        // The office's own employees.
        public int InsertOwerEmployee()
        {
            // Inserts one employee in its own transaction and returns the new emp_id from
            // RETURNING.
            return Scalar("INSERT INTO employees (emp_name, emp_marital_status, emp_gender, emp_nationality, emp_baithdate, emp_doctype, " +
                "emp_doctypeno, emp_education, emp_spicialist, emp_joindate, emp_jobtitle, emp_socialgovno, emp_address, emp_mobile, " +
                "emp_email, emp_salary, emp_file, emp_photo, created_by) VALUES (@p0, @p1, @p2, @p3, @p4::date, @p5, @p6, @p7, @p8, " +
                "@p9::date, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18) RETURNING emp_id",
                Emp_NAME, Emp_Marital_Status, Emp_Gender, Emp_Nationality, EMP_BAITHDATE, EMP_DOCTYPE, EMP_DOCTYPENO, Emp_EDUCATION,
                Emp_SPICIALIST, EMP_JOINDATE, Emp_JOBTITLE, EMP_SocialGovNo, EMP_ADDRESS, EMP_MOBILE, EMP_EMAIL, Emp_SALARY, EMP_FILE,
                EMP_PHOTO, SUser);
        }

        // Service agreements.
        public DataTable GetFixAgrement()
        {
            // Every fixed clause, in clause_no order.
            return GetTable("SELECT * FROM fix_agrement ORDER BY clause_no");
        }

        public int InsertAgrement()
        {
            // The agreement and its service rows commit together or not at all.
            return Run(Con =>
            {
                int Id = Scalar(Con, "INSERT INTO agrements (customer_id, agrement_date, contratetime, yearormonth, totalprice, onsing, " +
                    "paymentcount, tirminatecontractdays, notes, created_by) VALUES (@p0, @p1::date, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9) " +
                    "RETURNING agrement_id",
                    CUSTOMER_ID, AgrementDate, CONTRATETIME, YEARORMONTH, TOTALPRICE, ONSING, PAYMENTCOUNT, TIRMINATECONTRACTDAYS, NOTES, SUser);
                // Each item is text, and ::integer turns it into the service id. An item that is
                // not a whole number fails the transaction.
                InsertItems(Con, "INSERT INTO agrement_services (agrement_id, service_id) VALUES (@p0, @p1::integer)", Id, AgrementServices, 1);
                return Id;
            });
        }

        public DataTable GetCompanyAgreement()
        {
            // The join sits in a derived table named agreement, so Where can refer to
            // customer_name and comp_name as plain columns. The signed filter is fixed inside it
            // by Type.
            return GetTable("SELECT * FROM (SELECT a.*, c.customer_name, c.comp_name FROM agrements a " +
                "JOIN customer_companies c ON c.customer_id = a.customer_id WHERE a.signed = @p0) agreement WHERE 1=1 " + Where, Type);
        }

        // Signs the unsigned agreement AgremeentId and writes its voucher; 0 when there is no such agreement.
        public int InsertSignedContractAndVoucher()
        {
            // Signing and the voucher share one transaction. When signing touches no row, nothing
            // is written and 0 is returned.
            return Run(Con =>
            {
                // The signed = 0 guard makes a second call for the same agreement update nothing,
                // so an agreement gets a voucher only once.
                if (Execute(Con, "UPDATE agrements SET signed = 1 WHERE agrement_id = @p0 AND signed = 0", AgremeentId) == 0)
                    return 0;
                // The result is the new voucher_id.
                return Scalar(Con, "INSERT INTO vouchers (agrement_id, pay_amount, recipt_name, pay_type, bank_id, cheque_no, created_by) " +
                    "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6) RETURNING voucher_id",
                    AgremeentId, PayAmount, ReciptName, PayType, BankId, ChequeNo, SUser);
            });
        }

        // Chart of accounts.
        public DataTable GetChartOfAccount()
        {
            // Levels up to and including ChartOfAccountLevel, ordered by account number.
            return GetTable("SELECT * FROM chart_of_account WHERE account_level <= @p0 ORDER BY account_number", ChartOfAccountLevel);
        }

        // Copies the template accounts whose numbers CustomerChart lists into the customer's chart.
        public int InsertCustomerChartOfAccount()
        {
            // The copy sets no pairent_id, and FixUpdateAccountRoot fills it in afterwards.
            // Listing a number twice still copies its template row once, since ANY only tests
            // membership.
            return Execute("INSERT INTO customer_chart (customer_id, account_number, account_name, account_pairent, account_level, created_by) " +
                "SELECT @p0, account_number, account_name, account_pairent, account_level, @p2 FROM chart_of_account " +
                "WHERE account_number = ANY(@p1)",
                CUSTOMER_ID, (CustomerChart ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries), SUser);
        }

        public int CheckCustomerChartOfAccount()
        {
            // Counts the customer's copied or added accounts, so 0 means the chart is still empty.
            return Scalar("SELECT COUNT(*) FROM customer_chart WHERE customer_id = @p0", CUSTOMER_ID);
        }

        // Links each of the customer's accounts to the id of its parent account (0 when none).
        public int FixUpdateAccountRoot()
        {
            // The correlated subquery looks up, within the same customer, the row whose number
            // equals this row's account_pairent. MIN picks one id if that number occurs twice.
            // COALESCE gives 0 where no row matches, a NULL account_pairent included.
            return Execute("UPDATE customer_chart c SET pairent_id = COALESCE((SELECT MIN(p.account_id) FROM customer_chart p " +
                "WHERE p.customer_id = c.customer_id AND p.account_number = c.account_pairent), 0) WHERE c.customer_id = @p0", CUSTOMER_ID);
        }

        // I: inserts AccountNumber under the parent number AccountPairent, one level below it; U: renames AccountNumber.
        public int InsertUpdateCustomerChartAccount()
        {
            switch (Operation)
            {
                case "I":
                    // The aggregates return one row even when AccountPairent matches nothing, so
                    // the account is still inserted, then at level 1 with pairent_id 0. For a
                    // parent at level 2 with account_id 40, the new row gets level 3 and
                    // pairent_id 40.
                    return Execute("INSERT INTO customer_chart (customer_id, account_number, account_name, account_pairent, account_level, " +
                        "pairent_id, created_by) SELECT @p0, @p1, @p2, @p3, COALESCE(MAX(account_level) + 1, 1), COALESCE(MIN(account_id), 0), @p4 " +
                        "FROM customer_chart WHERE customer_id = @p0 AND account_number = @p3",
                        CUSTOMER_ID, AccountNumber, AccountName, AccountPairent, SUser);
                case "U":
                    // Only the name changes. The number, parent and level stay as they are.
                    return Execute("UPDATE customer_chart SET account_name = @p2 WHERE customer_id = @p0 AND account_number = @p1",
                        CUSTOMER_ID, AccountNumber, AccountName);
                default:
                    return 0;
            }
        }

        // TypeGetAccount 0: all the customer's accounts; 1: only those that are no account's parent.
        public DataTable GetAccounts()
        {
            // The expression @p1 <> 1 turns the leaf filter off for any TypeGetAccount but 1.
            // Leaves are found by account_pairent text, not by pairent_id.
            return GetTable("SELECT * FROM customer_chart a WHERE customer_id = @p0 AND (@p1 <> 1 OR NOT EXISTS (SELECT 1 FROM customer_chart c " +
                "WHERE c.customer_id = a.customer_id AND c.account_pairent = a.account_number)) ORDER BY account_number", CUSTOMER_ID, TypeGetAccount);
        }

        public DataTable GetChildOfAccounts()
        {
            // Relies on pairent_id being filled by FixUpdateAccountRoot or by the "I" insert.
            return GetTable("SELECT * FROM customer_chart WHERE customer_id = @p0 AND pairent_id = @p1 ORDER BY account_number", CUSTOMER_ID, PairentID);
        }

        public DataTable GetConnectedAssestAccount()
        {
            // DISTINCT folds assets that share the same depreciation accounts and percentage into
            // one row. Assets of the account with differing settings give one row each.
            return GetTable("SELECT DISTINCT dp_account_number, dp_complx_account_number, dp_persantage FROM assests " +
                "WHERE customer_id = @p0 AND assest_acount_number = @p1", CUSTOMER_ID, AccountNumber);
        }

        // Fixed assets, invoices, depreciation.
        public int InsertDepreciation()
        {
            // Inserts one asset without an invoice and returns its assest_id.
            return Scalar("INSERT INTO assests (customer_id, assest_acount_number, assest_name, assest_start_date, dp_account_number, " +
                "dp_complx_account_number, dp_persantage, assest_total_cost, created_by) VALUES (@p0, @p1, @p2, @p3::date, @p4, @p5, @p6, @p7, @p8) " +
                "RETURNING assest_id",
                CUSTOMER_ID, ASSEST_ACOUNT_NUMBER, ASSEST_NAME, ASSEST_START_DATE, DP_ACCOUNT_NUMBER, DP_Complx_ACCOUNT_NUMBER, DP_PERSANTAGE,
                ASSEST_TOTAL_COST, SUser);
        }

        // The invoice with its detail lines; an invoice of guidance type 1 buys COUNT fixed assets sharing its amount.
        public int InsertInvoice()
        {
            // The invoice, its detail lines and any assets it creates commit as one transaction.
            return Run(Con =>
            {
                int Id = Scalar(Con, "INSERT INTO invoices (customer_id, inv_number, inv_date, inv_supplier_id, inv_type, inv_amount, inv_desc, " +
                    "inv_attachment, inv_guidance_type, precurment_date, assest_account_number, tax_persantage, count, created_by) VALUES " +
                    "(@p0, @p1, @p2::date, @p3, @p4, @p5, @p6, @p7, @p8, @p9::date, @p10, @p11, @p12, @p13) RETURNING invoice_id",
                    CUSTOMER_ID, INV_NUMBER, INV_DATE, INV_SUPPLIER_ID, INV_TYPE, INV_AMOUNT, INV_DESC, INV_ATTACHMENT, INV_GUIDANCE_TYPE,
                    PRECURMENT_DATE, AssestAccountNumber, TAX_PERSANTAGE, COUNT, SUser);
                // The amount arrives as text, and ::double precision turns it into a number.
                InsertItems(Con, "INSERT INTO invoice_details (invoice_id, detail_desc, detail_amount) VALUES (@p0, @p1, @p2::double precision)",
                    Id, Inv_Details, 2);
                // For guidance type 1, generate_series yields COUNT rows, so COUNT identical
                // assets are inserted, named by INV_DESC, each costing INV_AMOUNT / COUNT. For
                // example, 9000 with COUNT 3 gives three assets of 3000. With a COUNT of 0 or less
                // the series is empty and no asset is added.
                if (INV_GUIDANCE_TYPE == 1)
                    Execute(Con, "INSERT INTO assests (customer_id, invoice_id, assest_acount_number, assest_name, assest_start_date, " +
                        "dp_account_number, dp_complx_account_number, dp_persantage, assest_total_cost, created_by) " +
                        "SELECT @p0, @p1, @p2, @p3, @p4::date, @p5, @p6, @p7, @p8, @p9 FROM generate_series(1, @p10)",
                        CUSTOMER_ID, Id, AssestAccountNumber, INV_DESC, ASSEST_START_DATE, DP_ACCOUNT_NUMBER, DP_Complx_ACCOUNT_NUMBER,
                        DP_PERSANTAGE, INV_AMOUNT / COUNT, SUser, COUNT);
                return Id;
            });
        }

        public DataTable GetCustomerAssests()
        {
            // Assets filtered only by Where.
            return GetTable("SELECT * FROM assests WHERE 1=1 " + Where);
        }

        // Each asset with its annual depreciation, the full years since its start, the accumulated
        // depreciation (at most its cost) and its book value.
        public DataTable GetEhlakAssests()
        {
            // Each derived table adds columns that the next level up refers to by alias. For
            // example, cost 10000 at 20% gives 2000 a year, and after 3 years 5 months years is 3,
            // giving 6000 accumulated and a book value of 4000. After 6 years, least caps the
            // total at 10000 and the book value at 0.
            return GetTable("SELECT *, assest_total_cost - accumulated_depreciation AS book_value FROM (" +
                "SELECT *, least(assest_total_cost, annual_depreciation * years) AS accumulated_depreciation FROM (" +
                "SELECT *, assest_total_cost * dp_persantage / 100 AS annual_depreciation, " +
                "date_part('year', age(current_date, assest_start_date))::integer AS years FROM assests) annual) accumulated WHERE 1=1 " + Where);
        }

        // Employees' income tax.
        public DataTable GetBanks()
        {
            // Every bank, in bank_id order.
            return GetTable("SELECT * FROM banks ORDER BY bank_id");
        }

        public DataTable GetBankBranchs()
        {
            // Branches of BankIDR only.
            return GetTable("SELECT * FROM bank_branchs WHERE bank_id = @p0 ORDER BY branch_id", BankIDR);
        }

        public DataTable GetExemptionYears()
        {
            // Rows of the tax year ExemptionYearsR.
            return GetTable("SELECT * FROM exemption_years WHERE tax_year = @p0", ExemptionYearsR);
        }

        public DataTable GetTAXItems()
        {
            // Items of one type and one tax year, in item_no order.
            return GetTable("SELECT * FROM tax_items WHERE tax_items_type = @p0 AND tax_year = @p1 ORDER BY item_no", TAXItemsType, ITAX_YEAR);
        }

        // EmpId's form for ITAX_YEAR and its dependants.
        public int InsertCompEmpSalaryTaxNeeded()
        {
            // The form and its dependant rows are written in one transaction. Values follow the
            // column list position by position, @p0 to @p55.
            return Run(Con =>
            {
                int Id = Scalar(Con, "INSERT INTO emp_salary_tax (emp_id, est_emp_name, est_emp_taxno, est_emp_nationality, " +
                    "est_emp_identified_type, est_emp_identified_no, est_emp_address, est_emp_mobile, est_emp_email, " +
                    "est_emp_workplace, est_emp_workplace_type, est_emp_marital_status, est_emp_gender, est_emp_birthdate, " +
                    "est_emp_bank, est_emp_bank_branch, est_emp_iban, est_emp_tax_department, tax_year, individual_merge, " +
                    "wife_work_status, wife_name, wife_nationality_id, wife_tax_account_no, wife_agree_file, emp_annual_salary, " +
                    "emp_annual_salary_attach, wife_annual_salary, wife_annual_salary_attach, count_disabled_children, " +
                    "count_disabled_attach, annual_emp_expenses, annual_emp_expenses_attach, annual_wife_expenses, " +
                    "annual_wife_expenses_attach, c_1_learning_expense, c_1_learning_expense_attach, c_2_learning_expense, " +
                    "c_2_learning_expense_attach, c_3_learning_expense, c_3_learning_expense_attach, count_dependents, " +
                    "count_dependents_attach, donations_to_government, donations_to_gov_attach, donations_social, " +
                    "donations_social_attach, salary_deductions, salary_deductions_attach, car_customs_fees, " +
                    "car_customs_fees_attach, total_3307, total_9027, total_9028, total_9029, created_by) VALUES (@p0, @p1, @p2, " +
                    "@p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13::date, @p14, @p15, @p16, @p17, @p18, @p19, @p20, " +
                    "@p21, @p22, @p23, @p24, @p25, @p26, @p27, @p28, @p29, @p30, @p31, @p32, @p33, @p34, @p35, @p36, @p37, @p38, " +
                    "@p39, @p40, @p41, @p42, @p43, @p44, @p45, @p46, @p47, @p48, @p49, @p50, @p51, @p52, @p53, @p54, @p55) " +
                    "RETURNING emp_tax_id",
                    EmpId, SEST_EMP_NAME, SEST_EMP_TAXNO, IEST_EMP_NATIONALITY, IEST_EMP_IDENTIFIED_TYPE, SEST_EMP_IDENTIFIED_NO,
                    SEST_EMP_ADDRESS, SEST_EMP_MOBILE, SEST_EMP_EMAIL, IEST_EMP_WORKPLACE, IEST_EMP_WORKPLACE_TYPE,
                    IEST_EMP_MARITAL_STATUS, IEST_EMP_GENDER, SEST_EMP_BIRTHDATE, IEST_EMP_BANK, IEST_EMP_BANK_BRANCH, SEST_EMP_IBAN,
                    IEST_EMP_TAX_DEPARTMENT, ITAX_YEAR, IINDIVIDUAL_MERGE, IWIFE_WORK_STATUS, SWIFE_NAME, SWIFE_NATIONALITY_ID,
                    SWIFE_TAX_ACCOUNT_NO, SWIFE_AGREE_FILE, DEMP_ANNUAL_SALARY, SEMP_ANNUAL_SALARY_ATTACH, DWIFE_ANNUAL_SALARY,
                    SWIFE_ANNUAL_SALARY_ATTACH, ICOUNT_DISABLED_CHILDREN, SCOUNT_DISABLED_ATTACH, DANNUAL_Emp_EXPENSES,
                    SANNUAL_Emp_EXPENSES_ATTACH, DANNUAL_Wife_EXPENSES, SANNUAL_Wife_EXPENSES_ATTACH, DC_1_LEARNING_EXPENSE,
                    SC_1_LEARNING_EXPENSE_ATTACH, DC_2_LEARNING_EXPENSE, SC_2_LEARNING_EXPENSE_ATTACH, DC_3_LEARNING_EXPENSE,
                    SC_3_LEARNING_EXPENSE_ATTACH, DCOUNT_DEPENDENTS, SCOUNT_DEPENDENTS_ATTACH, DDONATIONS_TO_GOVERNMENT,
                    SDONATIONS_TO_GOV_ATTACH, DDONATIONS_SOCIAL, SDONATIONS_SOCIAL_ATTACH, DSALARY_DEDUCTIONS, SSALARY_DEDUCTIONS_ATTACH,
                    DCAR_CUSTOMS_FEES, SCAR_CUSTOMS_FEES_ATTACH, DTotal_3307, DTotal_9027, DTotal_9028, DTotal_9029, SUser);
                // Each "name,relation" item becomes one dependant row tied to the new emp_tax_id.
                InsertItems(Con, "INSERT INTO emp_dependance (emp_tax_id, dependent_name, relation) VALUES (@p0, @p1, @p2)", Id, SDependance, 2);
                return Id;
            });
        }

        // The forms of ITAX_YEAR whose employee's name contains Emp_NAME; TAXItemsType 1: only those
        // without their income file, 2: only those with it, 0: all.
        public DataTable GetEmpIncomTaxYears()
        {
            // strpos is case-sensitive. A null Emp_NAME becomes "", and strpos of "" is 1, so
            // every name then matches. The expressions @p2 <> 1 and @p2 <> 2 leave the file filter
            // off for any TAXItemsType but 1 or 2.
            return GetTable("SELECT * FROM (SELECT t.*, e.emp_name FROM emp_salary_tax t JOIN employees e ON e.emp_id = t.emp_id " +
                "WHERE t.tax_year = @p0 AND strpos(e.emp_name, @p1) > 0 AND (@p2 <> 1 OR t.incom_emp_file IS NULL) " +
                "AND (@p2 <> 2 OR t.incom_emp_file IS NOT NULL)) form WHERE 1=1 " + Where, ITAX_YEAR, Emp_NAME ?? "", TAXItemsType);
        }

        public int UpdateEmpIncomFile()
        {
            // Updates every form of EmpId for ITAX_YEAR. Setting a null file makes them count as
            // without a file in GetEmpIncomTaxYears.
            return Execute("UPDATE emp_salary_tax SET incom_emp_file = @p2 WHERE emp_id = @p0 AND tax_year = @p1", EmpId, ITAX_YEAR, IncomEmpFile);
        }

        // Bulk SMS: queues one message for each "mobile,message" item.
        public int InsertBlukSMS()
        {
            // SUser goes in as @p0 (created_by). The result is the number of messages queued, and
            // one failing item undoes the whole batch.
            return Run(Con => InsertItems(Con, "INSERT INTO sms_outbox (created_by, mobile, message) VALUES (@p0, @p1, @p2)", SUser, SMSInseALL, 2));
        }

        /// <summary>
        /// Each call returns a new open connection, which its caller disposes. A missing
        /// "Financial" entry makes the indexer return null and the property access throw.
        /// </summary>
        private static NpgsqlConnection Open()
        {
            NpgsqlConnection Con = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["Financial"].ConnectionString);
            Con.Open();
            return Con;
        }

        // Values become the parameters @p0, @p1, ... of Sql.
        private static NpgsqlCommand Command(NpgsqlConnection Con, string Sql, object[] Values)
        {
            // The names "p" + i match the @p0, @p1, … markers, so a marker may be used more than
            // once in Sql.
            NpgsqlCommand Cmd = new NpgsqlCommand(Sql, Con);
            for (int i = 0; i < Values.Length; i++)
                Cmd.Parameters.AddWithValue("p" + i, Values[i] ?? DBNull.Value);
            return Cmd;
        }

        /// <summary>
        /// The table is filled while the connection is open and stays filled after the using blocks
        /// close it.
        /// </summary>
        private static DataTable GetTable(string Sql, params object[] Values)
        {
            using (NpgsqlConnection Con = Open())
            using (NpgsqlDataAdapter Adapter = new NpgsqlDataAdapter(Command(Con, Sql, Values)))
            {
                DataTable Table = new DataTable("Result");
                Adapter.Fill(Table);
                return Table;
            }
        }

        /// <summary>
        /// Runs one statement in its own connection and transaction and returns the rows affected.
        /// </summary>
        private static int Execute(string Sql, params object[] Values)
        {
            return Run(Con => Execute(Con, Sql, Values));
        }

        /// <summary>
        /// Runs one statement in its own connection and transaction and returns its first value as
        /// int.
        /// </summary>
        private static int Scalar(string Sql, params object[] Values)
        {
            return Run(Con => Scalar(Con, Sql, Values));
        }

        private static int Execute(NpgsqlConnection Con, string Sql, params object[] Values)
        {
            // Rows affected, as reported by ExecuteNonQuery.
            return Command(Con, Sql, Values).ExecuteNonQuery();
        }

        private static int Scalar(NpgsqlConnection Con, string Sql, params object[] Values)
        {
            // Takes the first column of the first row, such as an id from RETURNING or a COUNT(*)
            // bigint. Convert.ToInt32 turns a null (no row) into 0 and throws OverflowException
            // beyond the int range.
            return Convert.ToInt32(Command(Con, Sql, Values).ExecuteScalar());
        }

        // Runs Sql once for each ';'-separated item of List, with Owner as @p0 and the item's
        // first Fields ','-separated fields (the last one keeping any further commas) as @p1, @p2, ...
        private static int InsertItems(NpgsqlConnection Con, string Sql, object Owner, string List, int Fields)
        {
            // The sum of the rows each insert affects, which is one per item for these INSERT …
            // VALUES statements.
            int Count = 0;
            // RemoveEmptyEntries skips empty items, so "a;;b" gives two inserts, and a null or
            // empty List gives none.
            foreach (string Item in (List ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                Count += Execute(Con, Sql, new object[] { Owner }.Concat(Item.Split(new[] { ',' }, Fields)).ToArray());
            return Count;
        }

        // Runs Work in one transaction, committed when it returns.
        private static int Run(Func<NpgsqlConnection, int> Work)
        {
            using (NpgsqlConnection Con = Open())
            using (NpgsqlTransaction Transaction = Con.BeginTransaction())
            {
                // If Work throws, Commit is skipped and disposing the uncommitted transaction
                // rolls it back.
                int Result = Work(Con);
                // Commits even when Work returns 0 without writing, as when signing finds no
                // agreement.
                Transaction.Commit();
                return Result;
            }
        }
    }
}
