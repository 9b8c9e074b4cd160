-- Functions several screens share: available cash, the trading-hours check, OTP by SMS, the
-- authentication log, the rights list, the stock table the market-data stand-in reads, and the cash
-- and securities journals every function that changes bo.cash or bo.holdings writes.

-- Cash a sub-account may withdraw or spend: balance less what is held.
CREATE FUNCTION ci.get_cash_available(p_afacctno text)
RETURNS TABLE ("AFACCTNO" varchar, "BALANCE" numeric, "HOLDBALANCE" numeric, "AVLWITHDRAW" numeric)
LANGUAGE sql AS $$
    SELECT afacctno, balance, holdbalance, balance - holdbalance FROM bo.cash WHERE afacctno = p_afacctno
$$;

-- Hours in which each kind of transaction is accepted.
CREATE TABLE bo.trantimes
(
    trantype    varchar(20) PRIMARY KEY,
    fromtime    time NOT NULL,
    totime      time NOT NULL
);
INSERT INTO bo.trantimes VALUES
    ('ADWINPUT', '00:00', '23:59:59'),
    ('RIGHTOFF', '00:00', '23:59:59'),
    ('TRANSFER', '00:00', '23:59:59');

CREATE FUNCTION userlogin.checktrantime(p_tran_type text, OUT p_err_code text, OUT p_err_message text)
LANGUAGE plpgsql AS $$
BEGIN
    IF NOT EXISTS (SELECT 1 FROM bo.trantimes
                   WHERE trantype = p_tran_type AND localtime BETWEEN fromtime AND totime) THEN
        p_err_code := '-5'; p_err_message := 'Ngoài giờ giao dịch'; RETURN;
    END IF;
    p_err_code := '0'; p_err_message := '';
END
$$;

-- One-time passwords: the SMS gateway is not rebuilt, the code is kept here for the check.
CREATE TABLE bo.otp
(
    username    varchar(10) PRIMARY KEY,
    code        varchar(6) NOT NULL,
    created     timestamp NOT NULL DEFAULT now()
);

CREATE FUNCTION userlogin.genotpsmsemailweb(p_username text, p_afacctno text, p_otauthtype text, p_via text,
    OUT p_err_code text, OUT p_err_message text)
LANGUAGE plpgsql AS $$
BEGIN
    IF NOT EXISTS (SELECT 1 FROM bo.logins WHERE custodycd = upper(p_username)) THEN
        p_err_code := '-2'; p_err_message := 'Không tìm thấy tài khoản'; RETURN;
    END IF;
    INSERT INTO bo.otp (username, code) VALUES (upper(p_username), lpad((floor(random() * 1000000))::int::text, 6, '0'))
    ON CONFLICT (username) DO UPDATE SET code = EXCLUDED.code, created = now();
    p_err_code := '0'; p_err_message := '';
END
$$;

-- The OTP check, with and without the save-SMS flag.
CREATE FUNCTION userlogin.validatepinotp(p_username text, p_pin text, p_via text, p_savesms text,
    OUT p_err_code text, OUT p_err_message text)
LANGUAGE plpgsql AS $$
BEGIN
    IF EXISTS (SELECT 1 FROM bo.otp WHERE username = upper(p_username) AND code = p_pin
               AND created > now() - interval '5 minutes') THEN
        DELETE FROM bo.otp WHERE username = upper(p_username);
        p_err_code := '0'; p_err_message := '';
    ELSE
        p_err_code := '-4'; p_err_message := 'Mã xác thực không đúng';
    END IF;
END
$$;

CREATE FUNCTION userlogin.validatepinotp(p_username text, p_pin text, p_via text,
    OUT p_err_code text, OUT p_err_message text)
LANGUAGE sql AS $$
    SELECT * FROM userlogin.validatepinotp(p_username, p_pin, p_via, 'N')
$$;

CREATE TABLE bo.authlog
(
    orderid     text,
    acctno      text,
    codeid      text,
    otauthtype  text,
    ipaddress   text,
    orderdata   text,
    macaddress  text,
    via         text,
    logtime     timestamp NOT NULL DEFAULT now()
);

CREATE FUNCTION ht4b.pr_insert_trfauth_log(p_orderid text, p_acctno text, p_codeid text, p_otauthtype text,
    p_ipaddress text, p_orderdata text, p_macaddress text, p_via text, OUT p_err_code text, OUT p_err_message text)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO bo.authlog (orderid, acctno, codeid, otauthtype, ipaddress, orderdata, macaddress, via)
    VALUES (p_orderid, p_acctno, p_codeid, p_otauthtype, p_ipaddress, p_orderdata, p_macaddress, p_via);
    p_err_code := '0'; p_err_message := '';
END
$$;

-- Listed stocks with the day's prices.
CREATE TABLE bo.stocks
(
    symbol      varchar(10) PRIMARY KEY,
    name        text NOT NULL,
    exchange    varchar(10) NOT NULL,
    refprice    numeric NOT NULL,
    ceilprice   numeric NOT NULL,
    floorprice  numeric NOT NULL,
    matchprice  numeric NOT NULL
);
INSERT INTO bo.stocks VALUES
    ('VNM', 'Công ty CP Sữa Việt Nam', 'HOSE', 70000, 74900, 65100, 71200),
    ('FPT', 'Công ty CP FPT', 'HOSE', 96000, 102700, 89300, 97500),
    ('HPG', 'Công ty CP Tập đoàn Hòa Phát', 'HOSE', 28000, 29960, 26040, 27800),
    ('SSI', 'Công ty CP Chứng khoán SSI', 'HOSE', 34000, 36350, 31650, 34500),
    ('ACB', 'Ngân hàng TMCP Á Châu', 'HOSE', 25000, 26750, 23250, 25100);

-- Rights issues: what each sub-account may still buy, and what it has registered.
CREATE TABLE bo.rights
(
    camastid    varchar(20) NOT NULL,
    afacctno    varchar(10) NOT NULL REFERENCES bo.subaccounts,
    symbol      varchar(10) NOT NULL,
    optsymbol   varchar(20) NOT NULL,
    exprice     numeric NOT NULL,
    rate        text NOT NULL,
    reportdate  date NOT NULL,
    begindate   date NOT NULL,
    duedate     date NOT NULL,
    maxqtty     numeric NOT NULL,
    regqtty     numeric NOT NULL DEFAULT 0,
    PRIMARY KEY (camastid, afacctno)
);
INSERT INTO bo.rights VALUES
    ('CA0001', '0001000011', 'VNM', 'VNM.R1', 10000, '10:1', current_date - 20, current_date - 5, current_date + 25, 100, 0),
    ('CA0002', '0001000011', 'FPT', 'FPT.R1', 12000, '5:1', current_date - 15, current_date - 3, current_date + 30, 100, 0),
    ('CA0003', '0001000021', 'SSI', 'SSI.R1', 10000, '10:1', current_date - 20, current_date - 5, current_date + 25, 300, 0);

CREATE FUNCTION ht4b.get_rightof_list(p_afacctno text)
RETURNS TABLE ("CAMASTID" varchar, "AFACCTNO" varchar, "SYMBOL" varchar, "OPTSYMBOL" varchar, "EXPRICE" numeric,
    "RATE" text, "REPORTDATE" date, "BEGINDATE" date, "DUEDATE" date, "MAXQTTY" numeric, "REGQTTY" numeric,
    "AVLQTTY" numeric)
LANGUAGE sql AS $$
    SELECT camastid, afacctno, symbol, optsymbol, exprice, rate, reportdate, begindate, duedate, maxqtty, regqtty,
           maxqtty - regqtty
    FROM bo.rights WHERE afacctno = p_afacctno ORDER BY camastid
$$;

-- Cash and securities journals (read by the look-ups of 54_customers_lookups.sql, which seeds them).
CREATE SEQUENCE bo.journal_seq START 1001;

CREATE TABLE bo.cus_citran
(
    txnum       varchar(20) PRIMARY KEY DEFAULT 'CI' || lpad(nextval('bo.journal_seq')::text, 10, '0'),
    afacctno    varchar(10) NOT NULL REFERENCES bo.subaccounts,
    txdate      date NOT NULL,
    busdate     date NOT NULL,
    txdesc      text NOT NULL,
    creditamt   numeric NOT NULL DEFAULT 0,
    debitamt    numeric NOT NULL DEFAULT 0
);

CREATE TABLE bo.cus_setran
(
    txnum       varchar(20) PRIMARY KEY DEFAULT 'SE' || lpad(nextval('bo.journal_seq')::text, 10, '0'),
    afacctno    varchar(10) NOT NULL REFERENCES bo.subaccounts,
    txdate      date NOT NULL,
    busdate     date NOT NULL,
    symbol      varchar(10) NOT NULL,
    txdesc      text NOT NULL,
    creditqtty  numeric NOT NULL DEFAULT 0,
    debitqtty   numeric NOT NULL DEFAULT 0
);

-- Books a movement of the business date: an amount of cash, or with a symbol a quantity of it; a
-- credit when positive, a debit when negative.
CREATE FUNCTION bo.journal(p_afacctno text, p_txdesc text, p_amt numeric, p_symbol text DEFAULT NULL) RETURNS void
LANGUAGE sql AS $$
    INSERT INTO bo.cus_citran (afacctno, txdate, busdate, txdesc, creditamt, debitamt)
    SELECT p_afacctno, currdate, currdate, p_txdesc, greatest(p_amt, 0), greatest(-p_amt, 0)
    FROM bo.sysparams WHERE p_symbol IS NULL;
    INSERT INTO bo.cus_setran (afacctno, txdate, busdate, symbol, txdesc, creditqtty, debitqtty)
    SELECT p_afacctno, currdate, currdate, p_symbol, p_txdesc, greatest(p_amt, 0), greatest(-p_amt, 0)
    FROM bo.sysparams WHERE p_symbol IS NOT NULL
$$;
