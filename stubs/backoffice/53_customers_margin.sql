-- Margin, cash shortfall, loans and odd-lot sale look-ups of the Customers module: margin policies,
-- the margin basket, with their functions; trades awaiting settlement are bo.pendingtrades of
-- 42_account_advance.sql. Odd-lot sale registrations
-- are the odd-lot sale orders of 43_account_transfer.sql (bo.oddorders).

-- Credit limit and the ratios (%) of a margin sub-account: initial, maintenance (call) and liquidation.
CREATE TABLE bo.mrpolicies
(
    afacctno    varchar(10) PRIMARY KEY REFERENCES bo.subaccounts,
    mrcrlimit   numeric NOT NULL,
    mrirate     numeric NOT NULL,
    mrmrate     numeric NOT NULL,
    mrlrate     numeric NOT NULL
);
INSERT INTO bo.mrpolicies VALUES
    ('0001000012', 300000000, 150, 130, 105),
    ('0001000022', 200000000, 150, 130, 105),
    ('0001000032', 100000000, 150, 130, 105);

-- Securities a margin account may borrow on: the share of the value lent and the highest price counted.
CREATE TABLE bo.mrbasket
(
    symbol      varchar(10) PRIMARY KEY REFERENCES bo.stocks,
    mrratio     numeric NOT NULL,
    mrprice     numeric NOT NULL
);
INSERT INTO bo.mrbasket VALUES ('VNM', 50, 72000), ('FPT', 50, 100000), ('HPG', 40, 28000), ('SSI', 50, 35000);

-- Margin position of each margin sub-account: collateral is the market value of its securities,
-- the ratio is collateral over debt (principal and interest) in %.
CREATE VIEW bo.mrstatus AS
SELECT p.afacctno, c.custodycd, c.fullname, p.mrcrlimit, p.mrirate, p.mrmrate, p.mrlrate,
       d.loanamt, d.intamt, d.loanamt + d.intamt AS totaldebt, a.assetvalue,
       CASE WHEN d.loanamt + d.intamt > 0 THEN round(a.assetvalue * 100 / (d.loanamt + d.intamt), 2) END AS marginrate
FROM bo.mrpolicies p
JOIN bo.subaccounts s ON s.afacctno = p.afacctno
JOIN bo.customers c ON c.custid = s.custid
CROSS JOIN LATERAL (SELECT coalesce(sum(prinamt), 0) AS loanamt, coalesce(sum(intamt), 0) AS intamt
                    FROM bo.loans l WHERE l.afacctno = p.afacctno) d
CROSS JOIN LATERAL (SELECT coalesce(sum((h.trade + h.blocked) * k.matchprice), 0) AS assetvalue
                    FROM bo.holdings h JOIN bo.stocks k ON k.symbol = h.symbol WHERE h.afacctno = p.afacctno) a;

CREATE FUNCTION bo.mrstatustext(marginrate numeric, mrmrate numeric, mrlrate numeric) RETURNS text
LANGUAGE sql IMMUTABLE AS $$
    SELECT CASE WHEN marginrate IS NULL OR marginrate >= mrmrate THEN 'An toàn'
                WHEN marginrate >= mrlrate THEN 'Gọi ký quỹ' ELSE 'Xử lý bán' END
$$;

CREATE FUNCTION ht4b.get_info_for_margin(pv_afacctno text)
RETURNS TABLE ("AFACCTNO" varchar, "MRCRLIMIT" numeric, "LOANAMT" numeric, "INTAMT" numeric, "TOTALDEBT" numeric,
    "AVLLIMIT" numeric, "ASSETVALUE" numeric, "MARGINRATE" numeric, "MRIRATE" numeric, "MRMRATE" numeric,
    "MRLRATE" numeric, "STATUS" text)
LANGUAGE sql AS $$
    SELECT afacctno, mrcrlimit, loanamt, intamt, totaldebt, greatest(mrcrlimit - loanamt, 0), assetvalue, marginrate,
           mrirate, mrmrate, mrlrate, bo.mrstatustext(marginrate, mrmrate, mrlrate)
    FROM bo.mrstatus WHERE afacctno = pv_afacctno
$$;

-- Margin ratio report of the signed-in customer's margin sub-accounts.
CREATE FUNCTION ht4b.getmr0003(p_tlid text)
RETURNS TABLE ("AFACCTNO" varchar, "FULLNAME" text, "MRCRLIMIT" numeric, "TOTALDEBT" numeric, "ASSETVALUE" numeric,
    "MARGINRATE" numeric, "MRIRATE" numeric, "MRMRATE" numeric, "MRLRATE" numeric, "STATUS" text)
LANGUAGE sql AS $$
    SELECT afacctno, fullname, mrcrlimit, totaldebt, assetvalue, marginrate, mrirate, mrmrate, mrlrate,
           bo.mrstatustext(marginrate, mrmrate, mrlrate)
    FROM bo.mrstatus WHERE custodycd = upper(p_tlid) ORDER BY afacctno
$$;

-- Margin call: sub-accounts under the maintenance ratio, and the repayment that restores the initial ratio.
CREATE FUNCTION ht4b.getmr0002(p_tlid text)
RETURNS TABLE ("AFACCTNO" varchar, "FULLNAME" text, "TOTALDEBT" numeric, "ASSETVALUE" numeric, "MARGINRATE" numeric,
    "MRMRATE" numeric, "MRIRATE" numeric, "CALLAMT" numeric, "STATUS" text)
LANGUAGE sql AS $$
    SELECT afacctno, fullname, totaldebt, assetvalue, marginrate, mrmrate, mrirate,
           round(totaldebt - assetvalue * 100 / mrirate), bo.mrstatustext(marginrate, mrmrate, mrlrate)
    FROM bo.mrstatus WHERE custodycd = upper(p_tlid) AND marginrate < mrmrate ORDER BY afacctno
$$;

-- Loans of a sub-account of the signed-in customer, with the days left to the due date.
CREATE FUNCTION ht4b.get_ln0001(p_acctno text, p_tlid text)
RETURNS TABLE ("LNACCTNO" varchar, "AFACCTNO" varchar, "RLSDATE" text, "DUEDATE" text, "PRINAMT" numeric,
    "INTAMT" numeric, "TOTALAMT" numeric, "REMAINDAYS" integer)
LANGUAGE sql AS $$
    SELECT l.lnacctno, l.afacctno, to_char(l.rlsdate, 'DD/MM/YYYY'), to_char(l.duedate, 'DD/MM/YYYY'),
           l.prinamt, l.intamt, l.prinamt + l.intamt, l.duedate - (SELECT currdate FROM bo.sysparams)
    FROM bo.loans l
    JOIN bo.subaccounts s ON s.afacctno = l.afacctno
    JOIN bo.customers c ON c.custid = s.custid
    WHERE l.afacctno = p_acctno AND c.custodycd = upper(p_tlid)
    ORDER BY l.duedate
$$;

-- Cash of a sub-account on each settlement day from T0 to T3: what is received and paid that day,
-- and the available cash left at its end.
CREATE FUNCTION ht4b.get_cash_for_t3(pv_afacctno text)
RETURNS TABLE ("TDAY" text, "TDATE" text, "RECEIVING" numeric, "PAYABLE" numeric, "BALANCE" numeric)
LANGUAGE sql AS $$
    SELECT 'T' || n, to_char(p.currdate + n, 'DD/MM/YYYY'), t.receiving, t.payable,
           m.balance - m.holdbalance + sum(t.receiving - t.payable) OVER (ORDER BY n)
    FROM bo.cash m
    CROSS JOIN bo.sysparams p
    CROSS JOIN generate_series(0, 3) n
    CROSS JOIN LATERAL (SELECT coalesce(sum(qtty * price) FILTER (WHERE side = 'S'), 0) AS receiving,
                               coalesce(sum(qtty * price) FILTER (WHERE side = 'B'), 0) AS payable
                        FROM bo.pendingtrades
                        WHERE afacctno = m.afacctno
                          AND (cleardate = p.currdate + n OR (n = 0 AND cleardate < p.currdate))) t
    WHERE m.afacctno = pv_afacctno
    ORDER BY n
$$;

-- Cash shortfall of a sub-account up to T3: unpaid buys and loans falling due, less the available
-- cash and the sale proceeds to come.
CREATE FUNCTION ht4b.get_mr0008(p_afacctno text)
RETURNS TABLE ("AFACCTNO" varchar, "AVLBALANCE" numeric, "RECEIVING" numeric, "PAYABLE" numeric, "LOANDUE" numeric,
    "LACKAMT" numeric)
LANGUAGE sql AS $$
    SELECT m.afacctno, m.balance - m.holdbalance, t.receiving, t.payable, d.loandue,
           greatest(t.payable + d.loandue - (m.balance - m.holdbalance) - t.receiving, 0)
    FROM bo.cash m
    CROSS JOIN bo.sysparams p
    CROSS JOIN LATERAL (SELECT coalesce(sum(qtty * price) FILTER (WHERE side = 'S'), 0) AS receiving,
                               coalesce(sum(qtty * price) FILTER (WHERE side = 'B'), 0) AS payable
                        FROM bo.pendingtrades WHERE afacctno = m.afacctno AND cleardate <= p.currdate + 3) t
    CROSS JOIN LATERAL (SELECT bo.debt(m.afacctno, p.currdate + 3) AS loandue) d
    WHERE m.afacctno = p_afacctno
$$;

-- Margin list of a margin sub-account: the basket, with the shares held and those arriving by T3.
CREATE FUNCTION bodata.getsemarginlist(pv_afacctno text)
RETURNS TABLE ("SYMBOL" varchar, "MRRATIO" numeric, "MRPRICE" numeric, "PRICE" numeric, "TRADE" numeric,
    "RECEIVING" numeric, "MRVALUE" numeric)
LANGUAGE sql AS $$
    SELECT b.symbol, b.mrratio, b.mrprice, k.matchprice, h.trade, r.receiving,
           round((h.trade + r.receiving) * least(k.matchprice, b.mrprice) * b.mrratio / 100)
    FROM bo.mrpolicies p
    CROSS JOIN bo.mrbasket b
    JOIN bo.stocks k ON k.symbol = b.symbol
    CROSS JOIN LATERAL (SELECT coalesce(sum(trade + blocked), 0) AS trade
                        FROM bo.holdings WHERE afacctno = p.afacctno AND symbol = b.symbol) h
    CROSS JOIN LATERAL (SELECT coalesce(sum(qtty), 0) AS receiving FROM bo.pendingtrades
                        WHERE afacctno = p.afacctno AND symbol = b.symbol AND side = 'B') r
    WHERE p.afacctno = pv_afacctno
    ORDER BY b.symbol
$$;

-- Odd lots a sub-account may register for sale, at the day's floor price.
CREATE FUNCTION orders.getlistsellstock(p_afacctno text)
RETURNS TABLE ("SYMBOL" varchar, "TRADE" numeric, "ODDQTTY" numeric, "PRICE" numeric)
LANGUAGE sql AS $$
    SELECT * FROM ht4b.getselloddorderlist(p_afacctno)
$$;

CREATE FUNCTION bo.oddlotstatustext(status char) RETURNS text
LANGUAGE sql IMMUTABLE AS $$
    SELECT CASE status WHEN 'P' THEN 'Chờ xử lý' WHEN 'X' THEN 'Đã hủy' ELSE 'Đã hoàn tất' END
$$;

-- Registrations the sub-account made on the business date.
CREATE FUNCTION orders.getlistsearchstatus(p_afacctno text)
RETURNS TABLE ("TXDATE" text, "SYMBOL" varchar, "QTTY" numeric, "PRICE" numeric, "AMT" numeric, "STATUS" text,
    "DESCRIPTION" text)
LANGUAGE sql AS $$
    SELECT to_char(o.txdate, 'DD/MM/YYYY'), o.symbol, o.quantity, o.quoteprice, o.quantity * o.quoteprice,
           bo.oddlotstatustext(o.status), o.description
    FROM bo.oddorders o JOIN bo.sysparams p ON o.txdate = p.currdate
    WHERE o.afacctno = p_afacctno
    ORDER BY o.txnum
$$;

-- Registrations of the customer between two dates; an empty, '%' or 'ALL' account or symbol means all.
CREATE FUNCTION orders.getlistsellstockstatement(p_custodycd text, p_afacctno text, p_f_date text, p_t_date text,
    p_symbol text)
RETURNS TABLE ("TXDATE" text, "AFACCTNO" varchar, "SYMBOL" varchar, "QTTY" numeric, "PRICE" numeric, "AMT" numeric,
    "STATUS" text, "DESCRIPTION" text)
LANGUAGE sql AS $$
    SELECT to_char(o.txdate, 'DD/MM/YYYY'), o.afacctno, o.symbol, o.quantity, o.quoteprice, o.quantity * o.quoteprice,
           bo.oddlotstatustext(o.status), o.description
    FROM bo.oddorders o
    JOIN bo.subaccounts s ON s.afacctno = o.afacctno
    JOIN bo.customers c ON c.custid = s.custid
    WHERE c.custodycd = upper(p_custodycd)
      AND (coalesce(p_afacctno, '') IN ('', '%', 'ALL') OR o.afacctno = p_afacctno)
      AND (coalesce(p_symbol, '') IN ('', '%', 'ALL') OR o.symbol = upper(trim(p_symbol)))
      AND o.txdate BETWEEN to_date(p_f_date, 'DD/MM/YYYY') AND to_date(p_t_date, 'DD/MM/YYYY')
    ORDER BY o.txdate DESC, o.txnum DESC
$$;

-- Registers an odd lot for sale: the quantity must not exceed the odd lot of the free shares, which
-- leave the holding as with the Account module's odd-lot sale.
CREATE FUNCTION orders.registersellstock(p_afacctno text, p_symbol text, p_qtty text, p_desc text,
    OUT p_err_code text, OUT p_err_message text)
LANGUAGE plpgsql AS $$
DECLARE
    v_qtty numeric := p_qtty::numeric;
    v_trade numeric;
BEGIN
    IF NOT EXISTS (SELECT 1 FROM bo.subaccounts WHERE afacctno = p_afacctno AND status = 'A') THEN
        p_err_code := '-2'; p_err_message := 'Không tìm thấy tài khoản'; RETURN;
    END IF;
    SELECT trade INTO v_trade FROM bo.holdings WHERE afacctno = p_afacctno AND symbol = upper(p_symbol) FOR UPDATE;
    IF v_trade IS NULL OR v_qtty <= 0 OR v_qtty <> trunc(v_qtty) OR v_qtty > v_trade % 100 THEN
        p_err_code := '-3'; p_err_message := 'Số lượng vượt quá số chứng khoán lô lẻ'; RETURN;
    END IF;
    UPDATE bo.holdings SET trade = trade - v_qtty WHERE afacctno = p_afacctno AND symbol = upper(p_symbol);
    PERFORM bo.journal(p_afacctno, 'Đăng ký bán lô lẻ', -v_qtty, upper(p_symbol));
    INSERT INTO bo.oddorders (afacctno, txdate, symbol, quantity, quoteprice, description, status)
    SELECT p_afacctno, p.currdate, k.symbol, v_qtty, k.floorprice, coalesce(p_desc, ''), 'P'
    FROM bo.sysparams p CROSS JOIN bo.stocks k WHERE k.symbol = upper(p_symbol);
    p_err_code := '0'; p_err_message := '';
END
$$;
