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
