-- Common functions the infrastructure services call (CommonServices, ValidationServices), with the
-- tables they read: code lists, system variables, token responses, cash, holdings and loans.
CREATE TABLE bo.allcode
(
    cdtype      varchar(10) NOT NULL,
    cdname      varchar(30) NOT NULL,
    cdval       varchar(20) NOT NULL,
    cdcontent   text NOT NULL,
    lstodr      integer NOT NULL,
    PRIMARY KEY (cdtype, cdname, cdval)
);

CREATE TABLE bo.sysvars
(
    varname     varchar(40) PRIMARY KEY,
    varvalue    text NOT NULL
);

-- The response the token server expects for a token (stand-in for the token device).
CREATE TABLE bo.tokens
(
    tokenid             varchar(20) PRIMARY KEY,
    expected_response   varchar(20) NOT NULL
);

CREATE TABLE bo.cash
(
    afacctno    varchar(10) PRIMARY KEY REFERENCES bo.subaccounts,
    balance     numeric NOT NULL DEFAULT 0,
    holdbalance numeric NOT NULL DEFAULT 0
);

CREATE TABLE bo.holdings
(
    afacctno    varchar(10) NOT NULL REFERENCES bo.subaccounts,
    symbol      varchar(10) NOT NULL,
    trade       numeric NOT NULL DEFAULT 0,
    blocked     numeric NOT NULL DEFAULT 0,
    costprice   numeric NOT NULL DEFAULT 0,
    PRIMARY KEY (afacctno, symbol)
);

CREATE TABLE bo.loans
(
    lnacctno    varchar(14) PRIMARY KEY,
    afacctno    varchar(10) NOT NULL REFERENCES bo.subaccounts,
    rlsdate     date NOT NULL,
    duedate     date NOT NULL,
    prinamt     numeric NOT NULL,
    intamt      numeric NOT NULL DEFAULT 0
);

INSERT INTO bo.allcode VALUES
    ('AD', 'ADSTATUS', 'P', 'Chờ xử lý', 0),
    ('AD', 'ADSTATUS', 'C', 'Đã hoàn tất', 1),
    ('AD', 'ADSTATUS', 'R', 'Bị từ chối', 2),
    ('SA', 'VIA', 'A', 'Tất cả', 0),
    ('SA', 'VIA', 'F', 'Tại quầy', 1),
    ('SA', 'VIA', 'O', 'Trực tuyến', 2),
    ('SA', 'VIA', 'H', 'Home Trading', 3);

INSERT INTO bo.sysvars VALUES ('ONLINEMAXTRF1120_AMT', '500000000');

INSERT INTO bo.tokens VALUES ('TK0000002', '888888'), ('MX0000003', '357913');

INSERT INTO bo.cash (afacctno, balance, holdbalance) VALUES
    ('0001000011', 150000000, 0),
    ('0001000012', 80000000, 5000000),
    ('0001000021', 250000000, 0),
    ('0001000022', 40000000, 0),
    ('0001000031', 60000000, 0),
    ('0001000032', 10000000, 0);

INSERT INTO bo.holdings (afacctno, symbol, trade, blocked, costprice) VALUES
    ('0001000011', 'VNM', 1000, 0, 68500),
    ('0001000011', 'FPT', 500, 100, 95200),
    ('0001000012', 'HPG', 2000, 0, 27300),
    ('0001000021', 'SSI', 3000, 0, 33100),
    ('0001000031', 'VNM', 200, 0, 70100);

INSERT INTO bo.loans (lnacctno, afacctno, rlsdate, duedate, prinamt, intamt) VALUES
    ('LN000100001201', '0001000012', current_date - 30, current_date + 60, 50000000, 520000),
    ('LN000100002201', '0001000022', current_date - 10, current_date + 80, 20000000, 70000);

-- Sub-accounts of a customer for the account look-ups: all active ones (teller, role and function
-- are accepted for the callers' sake and do not narrow the list).
CREATE FUNCTION ht4b.get_sub_accounts(pv_custodycd text, pv_tellerid text, pv_role text, pv_func text)
RETURNS TABLE ("CDVAL" varchar, "CDCONTENT" text, "CUSTID" varchar, "CUSTODYCD" varchar, "FULLNAME" text, "TYPE" varchar)
LANGUAGE sql AS $$
    SELECT s.afacctno, s.afacctno || ' - ' || s.description, c.custid, c.custodycd, c.fullname, s.type
    FROM bo.subaccounts s JOIN bo.customers c ON c.custid = s.custid
    WHERE c.custodycd = upper(pv_custodycd) AND s.status = 'A'
    ORDER BY s.afacctno
$$;

CREATE FUNCTION ht4b.get_allcode(pv_cdtype text, pv_cdname text)
RETURNS TABLE ("CDVAL" varchar, "CDCONTENT" text, "LSTODR" integer)
LANGUAGE sql AS $$
    SELECT cdval, cdcontent, lstodr FROM bo.allcode
    WHERE cdtype = upper(pv_cdtype) AND cdname = upper(pv_cdname)
    ORDER BY lstodr
$$;

-- The most an online internal cash transfer (transaction 1120) may move.
CREATE FUNCTION ht4b.get_onlinemaxtrf1120_amt()
RETURNS TABLE ("VARVALUE" numeric)
LANGUAGE sql AS $$
    SELECT varvalue::numeric FROM bo.sysvars WHERE varname = 'ONLINEMAXTRF1120_AMT'
$$;

-- Holdings of the customer; an empty or '%' account or symbol means all.
CREATE FUNCTION se.get_se_account_info(pv_custodycd text, pv_afacctno text, pv_symbol text)
RETURNS TABLE ("AFACCTNO" varchar, "SYMBOL" varchar, "TRADE" numeric, "BLOCKED" numeric, "TOTAL" numeric, "COSTPRICE" numeric)
LANGUAGE sql AS $$
    SELECT h.afacctno, h.symbol, h.trade, h.blocked, h.trade + h.blocked, h.costprice
    FROM bo.holdings h
    JOIN bo.subaccounts s ON s.afacctno = h.afacctno
    JOIN bo.customers c ON c.custid = s.custid
    WHERE c.custodycd = upper(pv_custodycd)
      AND h.afacctno LIKE coalesce(nullif(pv_afacctno, ''), '%')
      AND h.symbol LIKE upper(coalesce(nullif(pv_symbol, ''), '%'))
    ORDER BY h.afacctno, h.symbol
$$;

CREATE FUNCTION ci.get_ci_account_info(pv_afacctno text)
RETURNS TABLE ("AFACCTNO" varchar, "BALANCE" numeric, "HOLDBALANCE" numeric, "AVLBALANCE" numeric)
LANGUAGE sql AS $$
    SELECT afacctno, balance, holdbalance, balance - holdbalance FROM bo.cash WHERE afacctno = pv_afacctno
$$;

-- Loans of the customer; an empty or '%' account means all.
CREATE FUNCTION ht4b.get_ln_account_info(pv_custodycd text, pv_afacctno text)
RETURNS TABLE ("LNACCTNO" varchar, "AFACCTNO" varchar, "RLSDATE" text, "DUEDATE" text, "PRINAMT" numeric, "INTAMT" numeric, "TOTALAMT" numeric)
LANGUAGE sql AS $$
    SELECT l.lnacctno, l.afacctno, to_char(l.rlsdate, 'DD/MM/YYYY'), to_char(l.duedate, 'DD/MM/YYYY'),
           l.prinamt, l.intamt, l.prinamt + l.intamt
    FROM bo.loans l
    JOIN bo.subaccounts s ON s.afacctno = l.afacctno
    JOIN bo.customers c ON c.custid = s.custid
    WHERE c.custodycd = upper(pv_custodycd) AND l.afacctno LIKE coalesce(nullif(pv_afacctno, ''), '%')
    ORDER BY l.duedate
$$;

-- The cash of the customer's sub-account that is kept at the named bank account.
CREATE FUNCTION ci.get_bank_balance(pv_afacctno text, pv_custodycd text, pv_bankname text, pv_bankacct text)
RETURNS TABLE ("AFACCTNO" varchar, "BANKNAME" text, "BANKACCOUNT" text, "BALANCE" numeric)
LANGUAGE sql AS $$
    SELECT m.afacctno, pv_bankname, pv_bankacct, m.balance - m.holdbalance
    FROM bo.cash m
    JOIN bo.subaccounts s ON s.afacctno = m.afacctno
    JOIN bo.customers c ON c.custid = s.custid
    WHERE m.afacctno = pv_afacctno AND c.custodycd = upper(pv_custodycd)
$$;

CREATE FUNCTION ht4b.get_custodycd_by_idcode(pv_idcode text)
RETURNS TABLE ("CUSTODYCD" varchar, "CUSTID" varchar, "FULLNAME" text, "IDCODE" varchar)
LANGUAGE sql AS $$
    SELECT custodycd, custid, fullname, idcode FROM bo.customers WHERE idcode = trim(pv_idcode) AND status = 'A'
$$;

-- How a customer confirms a transaction in a module: the login's authentication type for every
-- module, NONE when the customer has no active online login.
CREATE FUNCTION ht4b.get_permisstion_type(pv_module text, pv_custid text)
RETURNS TABLE ("RESULT" varchar)
LANGUAGE sql AS $$
    SELECT coalesce((SELECT l.authtype FROM bo.logins l JOIN bo.customers c ON c.custodycd = l.custodycd
                     WHERE c.custid = pv_custid AND l.status = 'A' AND c.status = 'A'), 'NONE')::varchar
$$;

CREATE FUNCTION ht4b.get_current_time()
RETURNS TABLE ("CURRDATE" text, "CURRTIME" text)
LANGUAGE sql AS $$
    SELECT to_char(currdate, 'DD/MM/YYYY'), to_char(localtimestamp, 'HH24:MI:SS') FROM bo.sysparams
$$;

CREATE FUNCTION userlogin.get_token_response(pv_tokenid text)
RETURNS TABLE ("RESPONSE" varchar)
LANGUAGE sql AS $$
    SELECT expected_response FROM bo.tokens WHERE tokenid = pv_tokenid
$$;
