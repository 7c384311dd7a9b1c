-- The tables of the service's data layer (src/FinancialLibrary/Administration/ServicesLib.cs).
-- Tables that no operation writes ship empty; the administrator fills them with psql.

-- 1. Sign-in and start-up of the client.
CREATE TABLE users (
    user_id serial PRIMARY KEY,
    user_name text NOT NULL UNIQUE,
    password text,
    last_login timestamp
);
CREATE TABLE user_menus (user_name text NOT NULL, menu_name text NOT NULL);
CREATE TABLE user_tabs (user_name text NOT NULL, tab_name text NOT NULL);
CREATE TABLE app_version (version_no text NOT NULL);
CREATE TABLE ftp_settings (ftp_host text, ftp_user text, ftp_password text);

-- 2. Parameters, the lookup lists behind every numeric code.
CREATE TABLE parameters (
    parameters_id serial PRIMARY KEY,
    parmeter_major text NOT NULL,
    mainor_id integer NOT NULL,
    parmeter_desc text,
    created_by text,
    UNIQUE (parmeter_major, mainor_id)
);

-- 3. Customer companies.
CREATE TABLE customer_companies (
    customer_id serial PRIMARY KEY,
    customer_name text,
    customer_natio integer,
    customer_doctype integer,
    customer_doctypeno text,
    customer_file text,
    customer_mobile text,
    comp_type integer,
    comp_subtype integer,
    comp_name text,
    comp_establish_date date,
    comp_comer_no text,
    com_tax_no text,
    comp_natio_id text,
    comp_money_capital double precision,
    comp_address text,
    comp_phone text,
    comp_email text,
    comp_specialization text,
    delegatename text,
    delegatecategory text,
    created_by text
);
CREATE TABLE comp_delegates (customer_id integer NOT NULL REFERENCES customer_companies, delegate_name text);
CREATE TABLE comp_goals (customer_id integer NOT NULL REFERENCES customer_companies, goal text);
CREATE TABLE comp_owners (customer_id integer NOT NULL REFERENCES customer_companies, owner_name text);

-- 4. The office's own employees.
CREATE TABLE employees (
    emp_id serial PRIMARY KEY,
    emp_name text,
    emp_marital_status integer,
    emp_gender integer,
    emp_nationality integer,
    emp_baithdate date,
    emp_doctype integer,
    emp_doctypeno text,
    emp_education integer,
    emp_spicialist integer,
    emp_joindate date,
    emp_jobtitle integer,
    emp_socialgovno text,
    emp_address text,
    emp_mobile text,
    emp_email text,
    emp_salary double precision,
    emp_file text,
    emp_photo text,
    created_by text
);

-- 5. Service agreements.
CREATE TABLE fix_agrement (clause_no integer PRIMARY KEY, clause_text text);
CREATE TABLE agrements (
    agrement_id serial PRIMARY KEY,
    customer_id integer NOT NULL REFERENCES customer_companies,
    agrement_date date,
    contratetime integer,
    yearormonth integer,
    totalprice integer,
    onsing integer,
    paymentcount integer,
    tirminatecontractdays integer,
    notes text,
    signed integer NOT NULL DEFAULT 0,
    created_by text
);
CREATE TABLE agrement_services (agrement_id integer NOT NULL REFERENCES agrements, service_id integer);
CREATE TABLE vouchers (
    voucher_id serial PRIMARY KEY,
    agrement_id integer NOT NULL REFERENCES agrements,
    pay_amount double precision,
    recipt_name text,
    pay_type integer,
    bank_id integer,
    cheque_no integer,
    created_by text
);

-- 6. Chart of accounts: the office's template, and each customer's chart.
CREATE TABLE chart_of_account (
    account_number text PRIMARY KEY,
    account_name text,
    account_pairent text NOT NULL DEFAULT '',
    account_level integer NOT NULL
);
CREATE TABLE customer_chart (
    account_id serial PRIMARY KEY,
    customer_id integer NOT NULL,
    account_number text NOT NULL,
    account_name text,
    account_pairent text,
    account_level integer NOT NULL,
    pairent_id integer NOT NULL DEFAULT 0,
    created_by text
);

-- 7. Fixed assets, invoices, depreciation.
CREATE TABLE assests (
    assest_id serial PRIMARY KEY,
    customer_id integer NOT NULL,
    invoice_id integer NULL,
    assest_acount_number text,
    assest_name text,
    assest_start_date date,
    dp_account_number text,
    dp_complx_account_number text,
    dp_persantage double precision,
    assest_total_cost double precision,
    created_by text
);
CREATE TABLE invoices (
    invoice_id serial PRIMARY KEY,
    customer_id integer NOT NULL,
    inv_number text,
    inv_date date,
    inv_supplier_id integer,
    inv_type integer,
    inv_amount double precision,
    inv_desc text,
    inv_attachment text,
    inv_guidance_type integer,
    precurment_date date,
    assest_account_number text,
    tax_persantage double precision,
    count integer,
    created_by text
);
CREATE TABLE invoice_details (invoice_id integer NOT NULL REFERENCES invoices, detail_desc text, detail_amount double precision);

-- 8. Employees' income tax.
CREATE TABLE banks (bank_id serial PRIMARY KEY, bank_name text);
CREATE TABLE bank_branchs (branch_id serial PRIMARY KEY, bank_id integer NOT NULL REFERENCES banks, branch_name text);
CREATE TABLE exemption_years (tax_year integer NOT NULL, exemption_desc text, exemption_amount double precision);
CREATE TABLE tax_items (tax_item_id serial PRIMARY KEY, tax_items_type integer, tax_year integer, item_no integer, item_desc text);
CREATE TABLE emp_salary_tax (
    emp_tax_id serial PRIMARY KEY,
    emp_id integer NOT NULL,
    est_emp_name text,
    est_emp_taxno text,
    est_emp_nationality integer,
    est_emp_identified_type integer,
    est_emp_identified_no text,
    est_emp_address text,
    est_emp_mobile text,
    est_emp_email text,
    est_emp_workplace integer,
    est_emp_workplace_type integer,
    est_emp_marital_status integer,
    est_emp_gender integer,
    est_emp_birthdate date,
    est_emp_bank integer,
    est_emp_bank_branch integer,
    est_emp_iban text,
    est_emp_tax_department integer,
    tax_year integer,
    individual_merge integer,
    wife_work_status integer,
    wife_name text,
    wife_nationality_id text,
    wife_tax_account_no text,
    wife_agree_file text,
    emp_annual_salary double precision,
    emp_annual_salary_attach text,
    wife_annual_salary double precision,
    wife_annual_salary_attach text,
    count_disabled_children integer,
    count_disabled_attach text,
    annual_emp_expenses double precision,
    annual_emp_expenses_attach text,
    annual_wife_expenses double precision,
    annual_wife_expenses_attach text,
    c_1_learning_expense double precision,
    c_1_learning_expense_attach text,
    c_2_learning_expense double precision,
    c_2_learning_expense_attach text,
    c_3_learning_expense double precision,
    c_3_learning_expense_attach text,
    count_dependents double precision,
    count_dependents_attach text,
    donations_to_government double precision,
    donations_to_gov_attach text,
    donations_social double precision,
    donations_social_attach text,
    salary_deductions double precision,
    salary_deductions_attach text,
    car_customs_fees double precision,
    car_customs_fees_attach text,
    total_3307 double precision,
    total_9027 double precision,
    total_9028 double precision,
    total_9029 double precision,
    incom_emp_file text NULL,
    created_by text
);
CREATE TABLE emp_dependance (emp_tax_id integer NOT NULL REFERENCES emp_salary_tax, dependent_name text, relation text);

-- 9. Bulk SMS, queued here and sent by another part.
CREATE TABLE sms_outbox (
    sms_id serial PRIMARY KEY,
    mobile text,
    message text,
    created_by text,
    created_at timestamp NOT NULL DEFAULT now()
);
