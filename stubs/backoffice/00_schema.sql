-- Stand-in for the back-office database: tables in schema bo; one schema per adapter group holding its functions.
DROP SCHEMA IF EXISTS bo, ht4b, ci, se, orders, td, userlogin, bodata, public CASCADE;
CREATE SCHEMA bo;
CREATE SCHEMA ht4b;
CREATE SCHEMA ci;
CREATE SCHEMA se;
CREATE SCHEMA orders;
CREATE SCHEMA td;
CREATE SCHEMA userlogin;
CREATE SCHEMA bodata;
CREATE SCHEMA public;

CREATE TABLE bo.customers
(
    custid      varchar(10) PRIMARY KEY,
    custodycd   varchar(10) NOT NULL UNIQUE,
    fullname    text NOT NULL,
    idcode      varchar(20) NOT NULL,
    iddate      date,
    idplace     text,
    birthdate   date,
    sex         varchar(3),
    address     text,
    phone       varchar(20),
    mobile      varchar(20),
    email       text,
    status      char(1) NOT NULL DEFAULT 'A'
);

CREATE TABLE bo.subaccounts
(
    afacctno    varchar(10) PRIMARY KEY,
    custid      varchar(10) NOT NULL REFERENCES bo.customers,
    type        varchar(10) NOT NULL,
    description text NOT NULL,
    status      char(1) NOT NULL DEFAULT 'A'
);

CREATE TABLE bo.logins
(
    custodycd       varchar(10) PRIMARY KEY REFERENCES bo.customers (custodycd),
    loginpwd        char(32) NOT NULL,
    tradingpwd      char(32) NOT NULL,
    tokenid         varchar(20),
    authtype        varchar(6) NOT NULL CHECK (authtype IN ('PASS', 'TOKEN', 'MATRIX')),
    status          char(1) NOT NULL DEFAULT 'A'
);

-- One row: the business date and the settings the shell puts in thread slots after login.
CREATE TABLE bo.sysparams
(
    currdate        date NOT NULL,
    drateadvance    numeric NOT NULL,
    paymentcycle    integer NOT NULL,
    rcvcashtime     varchar(10) NOT NULL,
    rcvsectime      varchar(10) NOT NULL
);
