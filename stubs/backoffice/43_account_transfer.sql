-- Transfers of the Account module: securities and cash between a customer's sub-accounts, cash to
-- the customer's registered bank accounts, and odd-lot sales.

-- A sub-account's customer, if the sub-account is active.
CREATE FUNCTION bo.trf_custid_of(p_afacctno text) RETURNS varchar
LANGUAGE sql STABLE AS $$
    SELECT custid FROM bo.subaccounts WHERE afacctno = p_afacctno AND status = 'A'
$$;

-- Securities ------------------------------------------------------------------------------------

-- Symbols the sub-account holds freely (not blocked).
CREATE FUNCTION ht4b.get_transfer_securities(p_afacctno text)
RETURNS TABLE ("SYMBOL" varchar, "TRADE" numeric)
LANGUAGE sql AS $$
    SELECT symbol, trade FROM bo.holdings WHERE afacctno = p_afacctno AND trade > 0 ORDER BY symbol
$$;

-- Quantity of a symbol the sub-account may transfer; 0 when it holds none.
CREATE FUNCTION ht4b.getstockavaiable(p_afacctno text, p_symbol text)
RETURNS TABLE ("AVL" numeric)
LANGUAGE sql AS $$
    SELECT coalesce((SELECT trade FROM bo.holdings WHERE afacctno = p_afacctno AND symbol = upper(p_symbol)), 0)
$$;

CREATE FUNCTION ht4b.transfer_securities(p_trfafacctno text, p_rcvafacctno text, p_symbol text, p_quantity text,
    p_blockedqtty text, OUT p_err_code text, OUT p_err_message text)
LANGUAGE plpgsql AS $$
DECLARE
    v_qtty numeric;
    v_blocked numeric;
    v_holding bo.holdings;
BEGIN
    IF bo.trf_custid_of(p_trfafacctno) IS NULL OR p_rcvafacctno = p_trfafacctno
       OR bo.trf_custid_of(p_rcvafacctno) IS DISTINCT FROM bo.trf_custid_of(p_trfafacctno) THEN
        p_err_code := '-2'; p_err_message := 'Tiểu khoản chuyển hoặc nhận không hợp lệ'; RETURN;
    END IF;
    IF coalesce(p_quantity, '') !~ '^\s*\d+\s*$' OR coalesce(nullif(p_blockedqtty, ''), '0') !~ '^\s*\d+\s*$' THEN
        p_err_code := '-1'; p_err_message := 'Số lượng chuyển không hợp lệ'; RETURN;
    END IF;
    v_qtty := p_quantity::numeric;
    v_blocked := coalesce(nullif(p_blockedqtty, ''), '0')::numeric;
    SELECT * INTO v_holding FROM bo.holdings WHERE afacctno = p_trfafacctno AND symbol = upper(p_symbol) FOR UPDATE;
    IF v_qtty + v_blocked <= 0 OR NOT FOUND OR v_qtty > v_holding.trade OR v_blocked > v_holding.blocked THEN
        p_err_code := '-3'; p_err_message := 'Số lượng chuyển vượt quá số lượng được chuyển'; RETURN;
    END IF;
    UPDATE bo.holdings SET trade = trade - v_qtty, blocked = blocked - v_blocked
    WHERE afacctno = p_trfafacctno AND symbol = v_holding.symbol;
    DELETE FROM bo.holdings WHERE afacctno = p_trfafacctno AND symbol = v_holding.symbol AND trade = 0 AND blocked = 0;
    INSERT INTO bo.holdings (afacctno, symbol, trade, blocked, costprice)
    VALUES (p_rcvafacctno, v_holding.symbol, v_qtty, v_blocked, v_holding.costprice)
    ON CONFLICT (afacctno, symbol) DO UPDATE SET trade = bo.holdings.trade + EXCLUDED.trade,
                                                 blocked = bo.holdings.blocked + EXCLUDED.blocked;
    PERFORM bo.journal(p_trfafacctno, 'Chuyển sang tiểu khoản ' || p_rcvafacctno, -(v_qtty + v_blocked), v_holding.symbol);
    PERFORM bo.journal(p_rcvafacctno, 'Nhận từ tiểu khoản ' || p_trfafacctno, v_qtty + v_blocked, v_holding.symbol);
    p_err_code := '0'; p_err_message := '';
END
$$;

-- Cash transfers --------------------------------------------------------------------------------

-- Banks that take transfers, with their fee: rate of the amount between a minimum and a maximum,
-- plus 10% VAT on the fee.
CREATE TABLE bo.banks
(
    bankid      varchar(10) PRIMARY KEY,
    bankname    text NOT NULL,
    feerate     numeric NOT NULL,
    minfee      numeric NOT NULL,
    maxfee      numeric NOT NULL
);

-- Bank accounts a customer has registered to receive his cash.
CREATE TABLE bo.bankaccounts
(
    custid      varchar(10) NOT NULL REFERENCES bo.customers,
    bankacct    varchar(20) NOT NULL,
    bankacname  text NOT NULL,
    bankid      varchar(10) NOT NULL REFERENCES bo.banks,
    branch      text NOT NULL,
    PRIMARY KEY (custid, bankacct)
);

CREATE SEQUENCE bo.cashtransfer_seq;

-- Type I: to another sub-account (completed at once); E: to a bank account (pending until the
-- bank pays, the cash already debited). Channel: SA/VIA, H for this client.
CREATE TABLE bo.cashtransfers
(
    txnum       varchar(10) PRIMARY KEY DEFAULT lpad(nextval('bo.cashtransfer_seq')::text, 6, '0'),
    txdate      date NOT NULL,
    afacctno    varchar(10) NOT NULL REFERENCES bo.subaccounts,
    trftype     char(1) NOT NULL CHECK (trftype IN ('I', 'E')),
    toacctno    varchar(20) NOT NULL,
    benefname   text NOT NULL,
    bankname    text NOT NULL DEFAULT '',
    amount      numeric NOT NULL,
    feeamt      numeric NOT NULL DEFAULT 0,
    vatamt      numeric NOT NULL DEFAULT 0,
    description text NOT NULL DEFAULT '',
    status      char(1) NOT NULL CHECK (status IN ('P', 'C')),
    via         char(1) NOT NULL DEFAULT 'H'
);

INSERT INTO bo.banks VALUES
    ('VCB', 'Ngân hàng TMCP Ngoại thương Việt Nam', 0.0002, 10000, 100000),
    ('BIDV', 'Ngân hàng TMCP Đầu tư và Phát triển Việt Nam', 0.0003, 15000, 150000);

INSERT INTO bo.bankaccounts VALUES
    ('0001000001', '0011000123456', 'NGUYEN VAN AN', 'VCB', 'Chi nhánh Hà Nội'),
    ('0001000001', '12610000654321', 'NGUYEN VAN AN', 'BIDV', 'Chi nhánh Hoàn Kiếm'),
    ('0001000002', '0071000222333', 'TRAN THI BINH', 'VCB', 'Chi nhánh TP HCM'),
    ('0001000003', '0041000333444', 'LE VAN CUONG', 'VCB', 'Chi nhánh Đà Nẵng');

INSERT INTO bo.cashtransfers (txdate, afacctno, trftype, toacctno, benefname, bankname, amount, feeamt, vatamt, description, status)
SELECT currdate - 5, '0001000011', 'I', '0001000012', 'Nguyen Van An', '', 2000000, 0, 0, 'Chuyển sang tiểu khoản ký quỹ', 'C' FROM bo.sysparams
UNION ALL
SELECT currdate - 3, '0001000011', 'E', '0011000123456', 'NGUYEN VAN AN', 'Ngân hàng TMCP Ngoại thương Việt Nam', 10000000, 10000, 1000, 'Rút tiền', 'C' FROM bo.sysparams;

CREATE FUNCTION ht4b.get_transfer_time(p_tran_type text, OUT p_err_code text, OUT p_err_message text)
LANGUAGE sql AS $$
    SELECT * FROM userlogin.checktrantime(p_tran_type)
$$;

-- Receivers of an internal transfer: the customer's other active sub-accounts.
CREATE FUNCTION ht4b.get_customer_info_04(p_afacctno text, p_afacctno2 text)
RETURNS TABLE ("AFACCTNO" varchar, "ACCTNAME" text, "CUSTODYCD" varchar, "FULLNAME" text)
LANGUAGE sql AS $$
    SELECT s.afacctno, s.afacctno || ' - ' || s.description, c.custodycd, c.fullname
    FROM bo.subaccounts s JOIN bo.customers c ON c.custid = s.custid
    WHERE s.custid = bo.trf_custid_of(p_afacctno) AND s.afacctno <> p_afacctno2 AND s.status = 'A'
    ORDER BY s.afacctno
$$;

-- Checks an internal transfer before it is confirmed and gives what it costs. Transfers between
-- the customer's own sub-accounts carry no fee or VAT.
CREATE FUNCTION ht4b.check_cash_transfer(p_account text, p_type text, p_amount text, p_toaccount text, p_feecd text,
    p_feetype text, OUT p_refamt text, OUT p_feeamt text, OUT p_vatamt text, OUT p_err_code text, OUT p_err_message text)
LANGUAGE plpgsql AS $$
BEGIN
    p_refamt := '0'; p_feeamt := '0'; p_vatamt := '0';
    IF bo.trf_custid_of(p_account) IS NULL OR p_toaccount = p_account
       OR bo.trf_custid_of(p_toaccount) IS DISTINCT FROM bo.trf_custid_of(p_account) THEN
        p_err_code := '-2'; p_err_message := 'Tiểu khoản chuyển hoặc nhận không hợp lệ'; RETURN;
    END IF;
    IF p_amount::numeric <= 0 THEN
        p_err_code := '-1'; p_err_message := 'Số tiền chuyển không hợp lệ'; RETURN;
    END IF;
    IF p_amount::numeric > (SELECT "AVLWITHDRAW" FROM ci.get_cash_available(p_account)) THEN
        p_err_code := '-3'; p_err_message := 'Số dư không đủ'; RETURN;
    END IF;
    p_refamt := p_amount; p_err_code := '0'; p_err_message := '';
END
$$;

CREATE FUNCTION ci.execinternaltransfer(p_account text, p_toaccount text, p_amount text, p_desc text,
    OUT p_err_code text, OUT p_err_message text)
LANGUAGE plpgsql AS $$
DECLARE
    v_cash bo.cash;
BEGIN
    IF bo.trf_custid_of(p_account) IS NULL OR p_toaccount = p_account
       OR bo.trf_custid_of(p_toaccount) IS DISTINCT FROM bo.trf_custid_of(p_account) THEN
        p_err_code := '-2'; p_err_message := 'Tiểu khoản chuyển hoặc nhận không hợp lệ'; RETURN;
    END IF;
    SELECT * INTO v_cash FROM bo.cash WHERE afacctno = p_account FOR UPDATE;
    IF p_amount::numeric <= 0 THEN
        p_err_code := '-1'; p_err_message := 'Số tiền chuyển không hợp lệ'; RETURN;
    END IF;
    IF NOT FOUND OR p_amount::numeric > v_cash.balance - v_cash.holdbalance THEN
        p_err_code := '-3'; p_err_message := 'Số dư không đủ'; RETURN;
    END IF;
    UPDATE bo.cash SET balance = balance - p_amount::numeric WHERE afacctno = p_account;
    INSERT INTO bo.cash (afacctno, balance) VALUES (p_toaccount, p_amount::numeric)
    ON CONFLICT (afacctno) DO UPDATE SET balance = bo.cash.balance + EXCLUDED.balance;
    PERFORM bo.journal(p_account, 'Chuyển tiền sang tiểu khoản ' || p_toaccount, -p_amount::numeric);
    PERFORM bo.journal(p_toaccount, 'Nhận tiền từ tiểu khoản ' || p_account, p_amount::numeric);
    INSERT INTO bo.cashtransfers (txdate, afacctno, trftype, toacctno, benefname, amount, description, status)
    SELECT p.currdate, p_account, 'I', p_toaccount, c.fullname, p_amount::numeric, coalesce(p_desc, ''), 'C'
    FROM bo.sysparams p, bo.customers c WHERE c.custid = bo.trf_custid_of(p_account);
    p_err_code := '0'; p_err_message := '';
END
$$;

-- The customer with each bank account he has registered for transfers.
CREATE FUNCTION ht4b.cus_info(p_username text)
RETURNS TABLE ("CUSTODYCD" varchar, "FULLNAME" text, "IDCODE" varchar, "BANKACCT" varchar, "BANKACNAME" text,
    "BANKID" varchar, "BANKNAME" text, "BRANCH" text)
LANGUAGE sql AS $$
    SELECT c.custodycd, c.fullname, c.idcode, a.bankacct, a.bankacname, b.bankid, b.bankname, a.branch
    FROM bo.customers c JOIN bo.bankaccounts a ON a.custid = c.custid JOIN bo.banks b ON b.bankid = a.bankid
    WHERE c.custodycd = upper(p_username) AND c.status = 'A'
    ORDER BY a.bankacct
$$;

CREATE FUNCTION ht4b.getbanktransferfee(p_amount text, p_bankid text)
RETURNS TABLE ("FEEAMT" numeric, "VATAMT" numeric)
LANGUAGE sql AS $$
    SELECT f, round(f * 0.1)
    FROM (SELECT round(greatest(minfee, least(maxfee, p_amount::numeric * feerate))) AS f
          FROM bo.banks WHERE bankid = p_bankid) x
$$;

-- p_iorofee 1: fee and VAT come out of the amount; otherwise they are debited on top of it.
CREATE FUNCTION ci.execexternaltransfer(p_account text, p_bankid text, p_benefbank text, p_benefacct text,
    p_benefcustname text, p_beneflicense text, p_amount text, p_feeamt text, p_vatamt text, p_iorofee text,
    p_desc text, OUT p_err_code text, OUT p_err_message text)
LANGUAGE plpgsql AS $$
DECLARE
    v_cash bo.cash;
    v_debit numeric;
BEGIN
    IF NOT EXISTS (SELECT 1 FROM bo.bankaccounts WHERE custid = bo.trf_custid_of(p_account)
                   AND bankacct = p_benefacct AND bankid = p_bankid) THEN
        p_err_code := '-2'; p_err_message := 'Tài khoản ngân hàng chưa được đăng ký'; RETURN;
    END IF;
    IF p_amount::numeric <= 0 THEN
        p_err_code := '-1'; p_err_message := 'Số tiền chuyển không hợp lệ'; RETURN;
    END IF;
    v_debit := p_amount::numeric
        + CASE WHEN p_iorofee = '1' THEN 0 ELSE coalesce(p_feeamt::numeric, 0) + coalesce(p_vatamt::numeric, 0) END;
    SELECT * INTO v_cash FROM bo.cash WHERE afacctno = p_account FOR UPDATE;
    IF NOT FOUND OR v_debit > v_cash.balance - v_cash.holdbalance THEN
        p_err_code := '-3'; p_err_message := 'Số dư không đủ'; RETURN;
    END IF;
    UPDATE bo.cash SET balance = balance - v_debit WHERE afacctno = p_account;
    PERFORM bo.journal(p_account, 'Chuyển tiền đến tài khoản ngân hàng ' || p_benefacct, -v_debit);
    INSERT INTO bo.cashtransfers (txdate, afacctno, trftype, toacctno, benefname, bankname, amount, feeamt, vatamt,
        description, status)
    SELECT currdate, p_account, 'E', p_benefacct, p_benefcustname, p_benefbank, p_amount::numeric,
           coalesce(p_feeamt::numeric, 0), coalesce(p_vatamt::numeric, 0), coalesce(p_desc, ''), 'P'
    FROM bo.sysparams;
    p_err_code := '0'; p_err_message := '';
END
$$;

-- Transfers of a sub-account of the customer between two dates; status '', '%', '%%' or ALL: any.
CREATE FUNCTION ht4b.get_transfer_record(p_custodycd text, p_afacctno text, p_fdate text, p_tdate text, p_status text)
RETURNS TABLE ("TXNUM" varchar, "TXDATE" date, "TRFTYPE" text, "TOACCTNO" varchar, "BENEFNAME" text, "BANKNAME" text,
    "AMOUNT" numeric, "FEEAMT" numeric, "VATAMT" numeric, "DESCRIPTION" text, "STATUS" text)
LANGUAGE sql AS $$
    SELECT t.txnum, t.txdate, CASE t.trftype WHEN 'I' THEN 'Nội bộ' ELSE 'Ngân hàng' END, t.toacctno, t.benefname,
           t.bankname, t.amount, t.feeamt, t.vatamt, t.description,
           CASE t.status WHEN 'P' THEN 'Chờ xử lý' ELSE 'Hoàn tất' END
    FROM bo.cashtransfers t
    JOIN bo.subaccounts s ON s.afacctno = t.afacctno
    JOIN bo.customers c ON c.custid = s.custid
    WHERE c.custodycd = upper(p_custodycd) AND t.afacctno = p_afacctno
      AND t.txdate BETWEEN to_date(p_fdate, 'DD/MM/YYYY') AND to_date(p_tdate, 'DD/MM/YYYY')
      AND (upper(coalesce(p_status, '')) IN ('', '%', '%%', 'ALL') OR t.status = p_status)
    ORDER BY t.txdate DESC, t.txnum DESC
$$;

-- Odd lots ---------------------------------------------------------------------------------------
-- The odd lot of a holding is its free quantity modulo 100. A sale order (also the Customers module's
-- odd-lot registration) takes the shares out of the holding at once; the broker buys them at the
-- day's floor price (status C) unless the order is cancelled first (X).

CREATE SEQUENCE bo.oddorder_seq;

CREATE TABLE bo.oddorders
(
    txnum       varchar(10) PRIMARY KEY DEFAULT lpad(nextval('bo.oddorder_seq')::text, 6, '0'),
    txdate      date NOT NULL,
    afacctno    varchar(10) NOT NULL REFERENCES bo.subaccounts,
    symbol      varchar(10) NOT NULL,
    quantity    numeric NOT NULL,
    quoteprice  numeric NOT NULL,
    description text NOT NULL DEFAULT '',
    status      char(1) NOT NULL CHECK (status IN ('P', 'X', 'C'))
);

-- 0001000011 holds an odd lot of 55 ACB, having sold 20 of them ten days ago.
INSERT INTO bo.holdings (afacctno, symbol, trade, blocked, costprice) VALUES ('0001000011', 'ACB', 155, 0, 24300);
INSERT INTO bo.oddorders (txdate, afacctno, symbol, quantity, quoteprice, description, status)
SELECT currdate - 10, '0001000011', 'ACB', 20, 23000, 'Bán lô lẻ ACB', 'C' FROM bo.sysparams;

CREATE FUNCTION ht4b.getselloddorderlist(p_acctno text)
RETURNS TABLE ("SYMBOL" varchar, "TRADE" numeric, "ODDQTTY" numeric, "QUOTEPRICE" numeric)
LANGUAGE sql AS $$
    SELECT h.symbol, h.trade, mod(h.trade, 100), s.floorprice
    FROM bo.holdings h JOIN bo.stocks s ON s.symbol = h.symbol
    WHERE h.afacctno = p_acctno AND mod(h.trade, 100) > 0
    ORDER BY h.symbol
$$;

-- What selling the quantity brings: 0.15% fee and 0.1% tax are taken from the amount.
CREATE FUNCTION ht4b.getselloddorderinfo(p_quantity text, p_acctno text, p_symbol text)
RETURNS TABLE ("SYMBOL" varchar, "QUOTEPRICE" numeric, "AMOUNT" numeric, "FEEAMT" numeric, "NETAMOUNT" numeric)
LANGUAGE sql AS $$
    SELECT symbol, floorprice, a, round(a * 0.0025), a - round(a * 0.0025)
    FROM (SELECT s.symbol, s.floorprice, s.floorprice * coalesce(nullif(trim(p_quantity), '')::numeric, 0) AS a
          FROM bo.stocks s WHERE s.symbol = upper(p_symbol)
            AND EXISTS (SELECT 1 FROM bo.holdings WHERE afacctno = p_acctno AND symbol = s.symbol)) x
$$;

CREATE FUNCTION ht4b.selloddorder(p_sellafacctno text, p_symbol text, p_quantity text, p_quoteprice text,
    OUT p_err_code text, OUT p_err_message text)
LANGUAGE plpgsql AS $$
DECLARE
    v_holding bo.holdings;
BEGIN
    IF bo.trf_custid_of(p_sellafacctno) IS NULL THEN
        p_err_code := '-2'; p_err_message := 'Tiểu khoản không tồn tại'; RETURN;
    END IF;
    IF coalesce(p_quantity, '') !~ '^\s*\d+\s*$' OR p_quantity::numeric <= 0 THEN
        p_err_code := '-1'; p_err_message := 'Số lượng bán không hợp lệ'; RETURN;
    END IF;
    SELECT * INTO v_holding FROM bo.holdings WHERE afacctno = p_sellafacctno AND symbol = upper(p_symbol) FOR UPDATE;
    IF NOT FOUND OR p_quantity::numeric > mod(v_holding.trade, 100) THEN
        p_err_code := '-3'; p_err_message := 'Số lượng bán vượt quá số lượng lô lẻ'; RETURN;
    END IF;
    UPDATE bo.holdings SET trade = trade - p_quantity::numeric WHERE afacctno = p_sellafacctno AND symbol = v_holding.symbol;
    PERFORM bo.journal(p_sellafacctno, 'Đặt bán lô lẻ', -p_quantity::numeric, v_holding.symbol);
    INSERT INTO bo.oddorders (txdate, afacctno, symbol, quantity, quoteprice, status)
    SELECT currdate, p_sellafacctno, v_holding.symbol, p_quantity::numeric, p_quoteprice::numeric, 'P' FROM bo.sysparams;
    p_err_code := '0'; p_err_message := '';
END
$$;

-- Odd-lot sale orders of the sub-account that can still be cancelled.
CREATE FUNCTION ht4b.getcanceloddorderlist(p_acctno text)
RETURNS TABLE ("TXNUM" varchar, "TXDATE" date, "SYMBOL" varchar, "QUANTITY" numeric, "QUOTEPRICE" numeric,
    "AMOUNT" numeric, "STATUS" text)
LANGUAGE sql AS $$
    SELECT txnum, txdate, symbol, quantity, quoteprice, quantity * quoteprice, 'Chờ xử lý'
    FROM bo.oddorders WHERE afacctno = p_acctno AND status = 'P'
    ORDER BY txnum DESC
$$;

-- Cancelling gives the shares back to the holding.
CREATE FUNCTION ht4b.canceloddorder(p_sellafacctno text, p_symbol text, p_txnum text, p_txdate text,
    OUT p_err_code text, OUT p_err_message text)
LANGUAGE plpgsql AS $$
DECLARE
    v_order bo.oddorders;
BEGIN
    UPDATE bo.oddorders SET status = 'X'
    WHERE txnum = p_txnum AND txdate = to_date(p_txdate, 'DD/MM/YYYY') AND afacctno = p_sellafacctno
      AND symbol = upper(p_symbol) AND status = 'P'
    RETURNING * INTO v_order;
    IF NOT FOUND THEN
        p_err_code := '-1'; p_err_message := 'Lệnh không tồn tại hoặc đã được xử lý'; RETURN;
    END IF;
    INSERT INTO bo.holdings (afacctno, symbol, trade) VALUES (v_order.afacctno, v_order.symbol, v_order.quantity)
    ON CONFLICT (afacctno, symbol) DO UPDATE SET trade = bo.holdings.trade + EXCLUDED.trade;
    PERFORM bo.journal(v_order.afacctno, 'Hủy lệnh bán lô lẻ ' || v_order.txnum, v_order.quantity, v_order.symbol);
    p_err_code := '0'; p_err_message := '';
END
$$;
