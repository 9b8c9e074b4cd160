-- Customer information screens (Customers module): account overview, payments due, customer profile,
-- change history of the customer's information, and the SMS services a customer registers. A
-- teller argument (p_tlid) is the signed-in user, whose custody code is the user name.

-- Orders of the sub-accounts (read by the look-ups of 54_customers_lookups.sql too). An order not
-- cancelled and not fully matched is open: a buy holds its value in bo.cash.holdbalance, a sell its
-- quantity in bo.holdings.blocked.
CREATE TABLE bo.orders
(
    orderid     varchar(20) PRIMARY KEY,
    afacctno    varchar(10) NOT NULL REFERENCES bo.subaccounts,
    txdate      date NOT NULL,
    symbol      varchar(10) NOT NULL,
    exectype    varchar(2) NOT NULL CHECK (exectype IN ('NB', 'NS')),
    orderqtty   numeric NOT NULL,
    quoteprice  numeric NOT NULL,
    execqtty    numeric NOT NULL DEFAULT 0,
    execprice   numeric NOT NULL DEFAULT 0,
    costprice   numeric NOT NULL DEFAULT 0,
    via         varchar(1) NOT NULL,
    cancelled   boolean NOT NULL DEFAULT false
);
INSERT INTO bo.orders (orderid, afacctno, txdate, symbol, exectype, orderqtty, quoteprice, execqtty, execprice, costprice, via, cancelled) VALUES
    ('OD0000000001', '0001000012', current_date, 'ACB', 'NB', 200, 25000, 0, 0, 0, 'O', false),
    ('OD0000000002', '0001000011', current_date, 'FPT', 'NS', 100, 97500, 0, 0, 95200, 'O', false),
    ('OD0000000101', '0001000011', current_date - 20, 'VNM', 'NB', 500, 68000, 500, 68000, 0, 'O', false),
    ('OD0000000102', '0001000011', current_date - 12, 'FPT', 'NB', 300, 95000, 300, 95000, 0, 'O', false),
    ('OD0000000103', '0001000011', current_date - 5, 'VNM', 'NS', 200, 71000, 200, 71000, 68500, 'H', false),
    ('OD0000000104', '0001000011', current_date - 2, 'ACB', 'NB', 1000, 24000, 0, 0, 0, 'O', true),
    ('OD0000000105', '0001000011', current_date - 60, 'FPT', 'NB', 200, 90000, 200, 90000, 0, 'F', false),
    ('OD0000000201', '0001000012', current_date - 8, 'HPG', 'NB', 1000, 27500, 1000, 27500, 0, 'O', false),
    ('OD0000000202', '0001000012', current_date - 3, 'HPG', 'NS', 500, 28000, 0, 0, 27300, 'O', true),
    ('OD0000000301', '0001000021', current_date - 4, 'SSI', 'NB', 1000, 33000, 1000, 33000, 0, 'O', false);

-- What made up each loan's outstanding balance.
CREATE TABLE bo.loandetails
(
    lnacctno    varchar(14) NOT NULL REFERENCES bo.loans,
    txdate      date NOT NULL,
    txdesc      text NOT NULL,
    prinamt     numeric NOT NULL DEFAULT 0,
    intamt      numeric NOT NULL DEFAULT 0
);
INSERT INTO bo.loandetails VALUES
    ('LN000100001201', current_date - 30, 'Giải ngân khoản vay ký quỹ', 50000000, 0),
    ('LN000100001201', current_date - 1, 'Lãi vay cộng dồn', 0, 520000),
    ('LN000100002201', current_date - 10, 'Giải ngân khoản vay ký quỹ', 20000000, 0),
    ('LN000100002201', current_date - 1, 'Lãi vay cộng dồn', 0, 70000);

-- People a customer authorises to trade for them.
CREATE TABLE bo.cfauth
(
    custodycd   varchar(10) NOT NULL REFERENCES bo.customers (custodycd),
    fullname    text NOT NULL,
    idcode      varchar(20) NOT NULL,
    iddate      date,
    idplace     text,
    scope       text NOT NULL,
    valdate     date NOT NULL,
    expdate     date NOT NULL
);
INSERT INTO bo.cfauth VALUES
    ('001C000001', 'Nguyen Thi Hoa', '045678901', '2017-04-12', 'Ha Noi', 'Đặt lệnh, rút tiền', current_date - 100, current_date + 265),
    ('001C000002', 'Tran Van Duc', '056789012', '2019-09-30', 'TP HCM', 'Đặt lệnh', current_date - 50, current_date + 315);

CREATE TABLE bo.smsservices
(
    code        varchar(10) PRIMARY KEY,
    name        text NOT NULL,
    fee         numeric NOT NULL
);
INSERT INTO bo.smsservices VALUES
    ('SMSORD', 'Thông báo kết quả khớp lệnh', 0),
    ('SMSCASH', 'Thông báo biến động số dư tiền', 11000),
    ('SMSRIGHT', 'Thông báo quyền phát sinh', 0),
    ('SMSMARKET', 'Tin tức thị trường cuối ngày', 22000);

CREATE TABLE bo.smsregistrations
(
    custodycd   varchar(10) NOT NULL REFERENCES bo.customers (custodycd),
    code        varchar(10) NOT NULL REFERENCES bo.smsservices,
    regdate     date NOT NULL DEFAULT current_date,
    PRIMARY KEY (custodycd, code)
);
INSERT INTO bo.smsregistrations VALUES
    ('001C000001', 'SMSORD', current_date - 200),
    ('001C000002', 'SMSORD', current_date - 90),
    ('001C000002', 'SMSCASH', current_date - 90);

-- Account overview -------------------------------------------------------------------------------

-- Cash, market value of the holdings, debt and net assets (term deposits included) of one sub-account.
CREATE FUNCTION ci.getsubaccountsummary(p_afacctno text)
RETURNS TABLE ("AFACCTNO" varchar, "CUSTODYCD" varchar, "FULLNAME" text, "BALANCE" numeric, "SECVALUE" numeric,
    "LOANAMT" numeric, "NAV" numeric)
LANGUAGE sql AS $$
    SELECT s.afacctno, c.custodycd, c.fullname, m.balance, v.secvalue, l.loanamt, m.balance + v.secvalue + l.td - l.loanamt
    FROM bo.subaccounts s
    JOIN bo.customers c ON c.custid = s.custid
    JOIN bo.cash m ON m.afacctno = s.afacctno
    CROSS JOIN LATERAL (SELECT coalesce(sum((h.trade + h.blocked) * coalesce(k.matchprice, h.costprice)), 0) AS secvalue
                        FROM bo.holdings h LEFT JOIN bo.stocks k ON k.symbol = h.symbol
                        WHERE h.afacctno = s.afacctno) v
    CROSS JOIN LATERAL (SELECT bo.debt(s.afacctno) AS loanamt,
                               coalesce((SELECT sum(balance) FROM bo.tdmast WHERE afacctno = s.afacctno), 0) AS td) l
    WHERE s.afacctno = p_afacctno
$$;

-- Cash of the customer's sub-accounts; an empty or '%' account means all.
CREATE FUNCTION orders.getcashbalance(p_custodycd text, p_afacctno text)
RETURNS TABLE ("AFACCTNO" varchar, "BALANCE" numeric, "HOLDBALANCE" numeric, "AVLBALANCE" numeric)
LANGUAGE sql AS $$
    SELECT m.afacctno, m.balance, m.holdbalance, m.balance - m.holdbalance
    FROM bo.cash m
    JOIN bo.subaccounts s ON s.afacctno = m.afacctno
    JOIN bo.customers c ON c.custid = s.custid
    WHERE c.custodycd = upper(p_custodycd) AND m.afacctno LIKE coalesce(nullif(p_afacctno, ''), '%')
    ORDER BY m.afacctno
$$;

-- Holdings valued at the day's match price; an empty or '%' account or symbol means all.
CREATE FUNCTION orders.getseacount(p_custodycd text, p_afacctno text, p_symbol text)
RETURNS TABLE ("AFACCTNO" varchar, "SYMBOL" varchar, "TRADE" numeric, "BLOCKED" numeric, "TOTAL" numeric,
    "COSTPRICE" numeric, "MARKETPRICE" numeric, "MARKETVALUE" numeric, "GAINLOSS" numeric)
LANGUAGE sql AS $$
    SELECT h.afacctno, h.symbol, h.trade, h.blocked, h.trade + h.blocked, h.costprice, p.price,
           (h.trade + h.blocked) * p.price, (h.trade + h.blocked) * (p.price - h.costprice)
    FROM bo.holdings h
    JOIN bo.subaccounts s ON s.afacctno = h.afacctno
    JOIN bo.customers c ON c.custid = s.custid
    LEFT JOIN bo.stocks k ON k.symbol = h.symbol
    CROSS JOIN LATERAL (SELECT coalesce(k.matchprice, h.costprice) AS price) p
    WHERE c.custodycd = upper(p_custodycd)
      AND h.afacctno LIKE coalesce(nullif(p_afacctno, ''), '%')
      AND h.symbol LIKE upper(coalesce(nullif(p_symbol, ''), '%'))
    ORDER BY h.afacctno, h.symbol
$$;

CREATE FUNCTION orders.getlnmaster(p_custodycd text, p_afacctno text)
RETURNS TABLE ("LNACCTNO" varchar, "AFACCTNO" varchar, "RLSDATE" date, "DUEDATE" date, "PRINAMT" numeric,
    "INTAMT" numeric, "TOTALAMT" numeric)
LANGUAGE sql AS $$
    SELECT l.lnacctno, l.afacctno, l.rlsdate, l.duedate, l.prinamt, l.intamt, l.prinamt + l.intamt
    FROM bo.loans l
    JOIN bo.subaccounts s ON s.afacctno = l.afacctno
    JOIN bo.customers c ON c.custid = s.custid
    WHERE c.custodycd = upper(p_custodycd) AND l.afacctno LIKE coalesce(nullif(p_afacctno, ''), '%')
    ORDER BY l.duedate
$$;

CREATE FUNCTION bodata.bd_get_out_standing_detail_statement(p_custodycd text, p_acctno text)
RETURNS TABLE ("LNACCTNO" varchar, "TXDATE" date, "TXDESC" text, "PRINAMT" numeric, "INTAMT" numeric)
LANGUAGE sql AS $$
    SELECT d.lnacctno, d.txdate, d.txdesc, d.prinamt, d.intamt
    FROM bo.loandetails d
    JOIN bo.loans l ON l.lnacctno = d.lnacctno
    JOIN bo.subaccounts s ON s.afacctno = l.afacctno
    JOIN bo.customers c ON c.custid = s.custid
    WHERE c.custodycd = upper(p_custodycd) AND l.afacctno LIKE coalesce(nullif(p_acctno, ''), '%')
    ORDER BY d.lnacctno, d.txdate
$$;

-- Open orders of one side (NB buy, NS sell); the teller is accepted and does not narrow the list.
CREATE FUNCTION orders.open_orders(p_custodycd text, p_afacctno text, p_exectype text)
RETURNS TABLE ("ORDERID" varchar, "TXDATE" date, "AFACCTNO" varchar, "SYMBOL" varchar, "ORDERQTTY" numeric,
    "QUOTEPRICE" numeric, "EXECQTTY" numeric, "REMAINQTTY" numeric, "STATUS" text)
LANGUAGE sql AS $$
    SELECT o.orderid, o.txdate, o.afacctno, o.symbol, o.orderqtty, o.quoteprice, o.execqtty,
           o.orderqtty - o.execqtty, CASE WHEN o.execqtty > 0 THEN 'Khớp một phần' ELSE 'Chờ khớp' END
    FROM bo.orders o
    JOIN bo.subaccounts s ON s.afacctno = o.afacctno
    JOIN bo.customers c ON c.custid = s.custid
    WHERE c.custodycd = upper(p_custodycd) AND o.afacctno LIKE coalesce(nullif(p_afacctno, ''), '%')
      AND o.exectype = p_exectype AND o.execqtty < o.orderqtty AND NOT o.cancelled
    ORDER BY o.orderid
$$;

CREATE FUNCTION orders.getodmastbuy(p_custodycd text, p_afacctno text, p_tlid text)
RETURNS TABLE ("ORDERID" varchar, "TXDATE" date, "AFACCTNO" varchar, "SYMBOL" varchar, "ORDERQTTY" numeric,
    "QUOTEPRICE" numeric, "EXECQTTY" numeric, "REMAINQTTY" numeric, "STATUS" text)
LANGUAGE sql AS $$ SELECT * FROM orders.open_orders(p_custodycd, p_afacctno, 'NB') $$;

CREATE FUNCTION orders.getodmastsell(p_custodycd text, p_afacctno text, p_tlid text)
RETURNS TABLE ("ORDERID" varchar, "TXDATE" date, "AFACCTNO" varchar, "SYMBOL" varchar, "ORDERQTTY" numeric,
    "QUOTEPRICE" numeric, "EXECQTTY" numeric, "REMAINQTTY" numeric, "STATUS" text)
LANGUAGE sql AS $$ SELECT * FROM orders.open_orders(p_custodycd, p_afacctno, 'NS') $$;

-- Payments due ----------------------------------------------------------------------------------

-- What the user's sub-accounts still owe for their buys not yet settled (bo.pendingtrades,
-- 42_account_advance.sql), earliest due first; a buy is paid in full on its clearing date.
CREATE FUNCTION ht4b.get_customer_expire_money(p_tlid text)
RETURNS TABLE ("CUSTODYCD" varchar, "FULLNAME" text, "AFACCTNO" varchar, "TXDATE" date, "DUEDATE" date,
    "AMOUNT" numeric, "PAIDAMT" numeric, "DUEAMT" numeric)
LANGUAGE sql AS $$
    SELECT c.custodycd, c.fullname, d.afacctno, d.txdate, d.cleardate, d.qtty * d.price, 0, d.qtty * d.price
    FROM bo.pendingtrades d
    JOIN bo.subaccounts s ON s.afacctno = d.afacctno
    JOIN bo.customers c ON c.custid = s.custid
    WHERE c.custodycd = upper(p_tlid) AND d.side = 'B'
    ORDER BY d.cleardate, d.afacctno
$$;

-- Customer profile ------------------------------------------------------------------------------

-- The Customers module's form, with the teller (accepted, does not narrow); the Account module's has one argument.
CREATE FUNCTION ht4b.get_personal_info(p_custodycd text, p_tlid text)
RETURNS TABLE ("CUSTODYCD" varchar, "CUSTID" varchar, "FULLNAME" text, "IDCODE" varchar, "IDDATE" date,
    "IDPLACE" text, "BIRTHDATE" date, "SEX" text, "ADDRESS" text, "PHONE" varchar, "MOBILE" varchar, "EMAIL" text)
LANGUAGE sql AS $$
    SELECT custodycd, custid, fullname, idcode, iddate, idplace, birthdate,
           CASE sex WHEN 'M' THEN 'Nam' WHEN 'F' THEN 'Nữ' ELSE '' END, address, phone, mobile, email
    FROM bo.customers WHERE custodycd = upper(p_custodycd)
$$;

CREATE FUNCTION ht4b.pr_getaccount_info(p_custodycd text, p_custid text)
RETURNS TABLE ("AFACCTNO" varchar, "TYPE" varchar, "DESCRIPTION" text, "STATUS" text)
LANGUAGE sql AS $$
    SELECT s.afacctno, s.type, s.description, CASE s.status WHEN 'A' THEN 'Hoạt động' ELSE 'Đóng' END
    FROM bo.subaccounts s JOIN bo.customers c ON c.custid = s.custid
    WHERE c.custodycd = upper(p_custodycd) AND c.custid = p_custid
    ORDER BY s.afacctno
$$;

-- Bank accounts the sub-account's customer has registered (bo.bankaccounts, 43_account_transfer.sql).
CREATE FUNCTION ht4b.bd_get_bank_info(p_afacctno text)
RETURNS TABLE ("AFACCTNO" varchar, "BANKACCTNO" varchar, "BANKACNAME" text, "BANKNAME" text, "BRANCH" text)
LANGUAGE sql AS $$
    SELECT s.afacctno, a.bankacct, a.bankacname, b.bankname, a.branch
    FROM bo.subaccounts s JOIN bo.bankaccounts a ON a.custid = s.custid JOIN bo.banks b ON b.bankid = a.bankid
    WHERE s.afacctno = p_afacctno
    ORDER BY a.bankacct
$$;

-- Authorisations in force today.
CREATE FUNCTION ht4b.get_authorized_list(p_custodycd text)
RETURNS TABLE ("FULLNAME" text, "IDCODE" varchar, "IDDATE" date, "IDPLACE" text, "SCOPE" text, "VALDATE" date,
    "EXPDATE" date)
LANGUAGE sql AS $$
    SELECT fullname, idcode, iddate, idplace, scope, valdate, expdate FROM bo.cfauth
    WHERE custodycd = upper(p_custodycd) AND current_date BETWEEN valdate AND expdate
    ORDER BY fullname
$$;

-- Changes of the customer's information between two dates (dd/MM/yyyy), newest first, from the
-- change history of 40_account_passwords.sql.
CREATE FUNCTION ht4b.getcfchangelog(p_custodycd text, p_fromdate text, p_todate text)
RETURNS TABLE ("TXDATE" date, "TXTIME" text, "FIELDNAME" text, "OLDVALUE" text, "NEWVALUE" text, "DESCRIPTION" text)
LANGUAGE sql AS $$
    SELECT changetime::date, to_char(changetime, 'HH24:MI:SS'), fieldname, oldvalue, newvalue, description
    FROM bo.infochanges
    WHERE custodycd = upper(p_custodycd)
      AND changetime::date BETWEEN to_date(p_fromdate, 'DD/MM/YYYY') AND to_date(p_todate, 'DD/MM/YYYY')
    ORDER BY changetime DESC
$$;

-- SMS services ----------------------------------------------------------------------------------

-- Every service, with whether the customer has registered it.
CREATE FUNCTION ht4b.get_registered_service(pv_custodycd text)
RETURNS TABLE ("CODE" varchar, "SERVICENAME" text, "FEE" numeric, "REGISTERED" text, "STATUS" text, "REGDATE" date)
LANGUAGE sql AS $$
    SELECT v.code, v.name, v.fee, CASE WHEN r.code IS NULL THEN 'N' ELSE 'Y' END,
           CASE WHEN r.code IS NULL THEN 'Chưa đăng ký' ELSE 'Đã đăng ký' END, r.regdate
    FROM bo.smsservices v
    LEFT JOIN bo.smsregistrations r ON r.code = v.code AND r.custodycd = upper(pv_custodycd)
    ORDER BY v.code
$$;

-- Registers (Y) or cancels (N) a service for the customer.
CREATE FUNCTION ht4b.registere_service(pv_custodycd text, pv_code text, pv_register text,
    OUT p_err_code text, OUT p_err_message text)
LANGUAGE plpgsql AS $$
BEGIN
    IF NOT EXISTS (SELECT 1 FROM bo.customers WHERE custodycd = upper(pv_custodycd) AND status = 'A') THEN
        p_err_code := '-2'; p_err_message := 'Tài khoản không tồn tại'; RETURN;
    END IF;
    IF NOT EXISTS (SELECT 1 FROM bo.smsservices WHERE code = pv_code) OR pv_register NOT IN ('Y', 'N') THEN
        p_err_code := '-1'; p_err_message := 'Dịch vụ không hợp lệ'; RETURN;
    END IF;
    IF pv_register = 'Y' THEN
        INSERT INTO bo.smsregistrations (custodycd, code) VALUES (upper(pv_custodycd), pv_code) ON CONFLICT DO NOTHING;
    ELSE
        DELETE FROM bo.smsregistrations WHERE custodycd = upper(pv_custodycd) AND code = pv_code;
    END IF;
    p_err_code := '0'; p_err_message := '';
END
$$;
