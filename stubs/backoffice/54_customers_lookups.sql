-- Look-ups of the Customers module's ribbon and menu: orders, matched orders, trade diary,
-- loans, corporate actions, cash and securities transactions, transfer history, term deposits and
-- net assets of a sub-account.

-- Corporate actions other than the rights issues of bo.rights (dividends in cash or shares).
CREATE TABLE bo.cus_caevents
(
    camastid    varchar(20) NOT NULL,
    afacctno    varchar(10) NOT NULL REFERENCES bo.subaccounts,
    symbol      varchar(10) NOT NULL,
    catype      text NOT NULL,
    rate        text NOT NULL,
    reportdate  date NOT NULL,
    actiondate  date NOT NULL,
    qtty        numeric NOT NULL DEFAULT 0,
    amt         numeric NOT NULL DEFAULT 0,
    PRIMARY KEY (camastid, afacctno)
);

-- Seeded journal rows (the journals are in 35_shared.sql).
INSERT INTO bo.cus_citran VALUES
    ('CI0000000101', '0001000011', current_date - 25, current_date - 25, 'Nộp tiền vào tài khoản', 100000000, 0),
    ('CI0000000102', '0001000011', current_date - 20, current_date - 18, 'Thanh toán mua VNM', 0, 34051000),
    ('CI0000000103', '0001000011', current_date - 12, current_date - 10, 'Thanh toán mua FPT', 0, 28542750),
    ('CI0000000104', '0001000011', current_date - 5, current_date - 3, 'Tiền bán VNM', 14178700, 0),
    ('CI0000000201', '0001000012', current_date - 8, current_date - 6, 'Thanh toán mua HPG', 0, 27541250),
    ('CI0000000202', '0001000012', current_date - 1, current_date - 1, 'Trả lãi vay ký quỹ', 0, 520000),
    ('CI0000000301', '0001000021', current_date - 4, current_date - 2, 'Thanh toán mua SSI', 0, 33049500);

INSERT INTO bo.cus_setran VALUES
    ('SE0000000101', '0001000011', current_date - 20, current_date - 18, 'VNM', 'Nhận chứng khoán mua', 500, 0),
    ('SE0000000102', '0001000011', current_date - 12, current_date - 10, 'FPT', 'Nhận chứng khoán mua', 300, 0),
    ('SE0000000103', '0001000011', current_date - 5, current_date - 5, 'VNM', 'Giao chứng khoán bán', 0, 200),
    ('SE0000000201', '0001000012', current_date - 8, current_date - 6, 'HPG', 'Nhận chứng khoán mua', 1000, 0),
    ('SE0000000301', '0001000021', current_date - 4, current_date - 2, 'SSI', 'Nhận chứng khoán mua', 1000, 0);

INSERT INTO bo.cus_caevents VALUES
    ('CA0101', '0001000011', 'VNM', 'Cổ tức bằng tiền', '15%', current_date - 40, current_date - 10, 1000, 1500000),
    ('CA0102', '0001000012', 'HPG', 'Cổ tức bằng cổ phiếu', '20:1', current_date - 30, current_date - 2, 100, 0);

-- True when the sub-account belongs to the customer with this custody code.
CREATE FUNCTION bo.cus_owns(pv_custodycd text, pv_afacctno text)
RETURNS boolean
LANGUAGE sql STABLE AS $$
    SELECT EXISTS (SELECT 1 FROM bo.subaccounts s JOIN bo.customers c ON c.custid = s.custid
                   WHERE s.afacctno = pv_afacctno AND c.custodycd = upper(pv_custodycd))
$$;

-- Orders of the sub-account placed between the two dates, newest first.
CREATE FUNCTION ht4b.bd_get_orders_by_careby(p_custodycd text, p_afacctno text, p_fdate text, p_tdate text)
RETURNS TABLE ("ORDERID" varchar, "TXDATE" text, "SYMBOL" varchar, "EXECTYPE" text, "ORDERQTTY" numeric,
    "QUOTEPRICE" numeric, "EXECQTTY" numeric, "EXECPRICE" numeric, "ORSTATUS" text, "VIA" text)
LANGUAGE sql AS $$
    SELECT o.orderid, to_char(o.txdate, 'DD/MM/YYYY'), o.symbol, CASE o.exectype WHEN 'NB' THEN 'Mua' ELSE 'Bán' END,
           o.orderqtty, o.quoteprice, o.execqtty, o.execprice,
           CASE WHEN o.cancelled THEN 'Đã hủy' WHEN o.execqtty = 0 THEN 'Chờ khớp'
                WHEN o.execqtty < o.orderqtty THEN 'Khớp một phần' ELSE 'Đã khớp' END,
           v.cdcontent
    FROM bo.orders o LEFT JOIN bo.allcode v ON v.cdtype = 'SA' AND v.cdname = 'VIA' AND v.cdval = o.via
    WHERE bo.cus_owns(p_custodycd, p_afacctno) AND o.afacctno = p_afacctno
      AND o.txdate BETWEEN to_date(p_fdate, 'DD/MM/YYYY') AND to_date(p_tdate, 'DD/MM/YYYY')
    ORDER BY o.txdate DESC, o.orderid
$$;

-- Matched orders; an empty or '%' symbol or execution type means all.
CREATE FUNCTION ht4b.get_deal_record(p_custodycd text, p_afacctno text, p_symbol text, p_exectype text,
    p_fdate text, p_tdate text)
RETURNS TABLE ("TXDATE" text, "ORDERID" varchar, "SYMBOL" varchar, "EXECTYPE" text, "EXECQTTY" numeric,
    "EXECPRICE" numeric, "EXECAMT" numeric)
LANGUAGE sql AS $$
    SELECT to_char(txdate, 'DD/MM/YYYY'), orderid, symbol, CASE exectype WHEN 'NB' THEN 'Mua' ELSE 'Bán' END,
           execqtty, execprice, execqtty * execprice
    FROM bo.orders
    WHERE bo.cus_owns(p_custodycd, p_afacctno) AND afacctno = p_afacctno AND execqtty > 0
      AND symbol LIKE upper(coalesce(nullif(p_symbol, ''), '%'))
      AND exectype LIKE upper(coalesce(nullif(p_exectype, ''), '%'))
      AND txdate BETWEEN to_date(p_fdate, 'DD/MM/YYYY') AND to_date(p_tdate, 'DD/MM/YYYY')
    ORDER BY txdate DESC, orderid
$$;

-- Trade diary: each matched order with its fee (0.15% of the value) and, for a sale, the profit
-- or loss against the cost price. The service passes its five filters twice; the second five
-- repeat the first.
CREATE FUNCTION ht4b.get_trade_diary(p_custodycd text, p_afacctno text, p_symbol text, p_fdate text, p_tdate text,
    p_custodycd2 text, p_afacctno2 text, p_symbol2 text, p_fdate2 text, p_tdate2 text)
RETURNS TABLE ("TXDATE" text, "SYMBOL" varchar, "EXECTYPE" text, "EXECQTTY" numeric, "EXECPRICE" numeric,
    "EXECAMT" numeric, "FEEAMT" numeric, "COSTPRICE" numeric, "PROFITLOSS" numeric)
LANGUAGE sql AS $$
    SELECT to_char(txdate, 'DD/MM/YYYY'), symbol, CASE exectype WHEN 'NB' THEN 'Mua' ELSE 'Bán' END,
           execqtty, execprice, execqtty * execprice, round(execqtty * execprice * 0.0015),
           CASE exectype WHEN 'NS' THEN costprice END,
           CASE exectype WHEN 'NS' THEN (execprice - costprice) * execqtty - round(execqtty * execprice * 0.0015) END
    FROM bo.orders
    WHERE bo.cus_owns(p_custodycd, p_afacctno) AND afacctno = p_afacctno AND execqtty > 0
      AND symbol LIKE upper(coalesce(nullif(p_symbol, ''), '%'))
      AND txdate BETWEEN to_date(p_fdate, 'DD/MM/YYYY') AND to_date(p_tdate, 'DD/MM/YYYY')
    ORDER BY txdate DESC, orderid
$$;

-- Loans of the sub-account released between the two dates.
CREATE FUNCTION ht4b.get_loan_info(p_custodycd text, p_afacctno text, p_fdate text, p_tdate text)
RETURNS TABLE ("LNACCTNO" varchar, "RLSDATE" text, "DUEDATE" text, "PRINAMT" numeric, "INTAMT" numeric,
    "TOTALAMT" numeric)
LANGUAGE sql AS $$
    SELECT lnacctno, to_char(rlsdate, 'DD/MM/YYYY'), to_char(duedate, 'DD/MM/YYYY'), prinamt, intamt, prinamt + intamt
    FROM bo.loans
    WHERE bo.cus_owns(p_custodycd, p_afacctno) AND afacctno = p_afacctno
      AND rlsdate BETWEEN to_date(p_fdate, 'DD/MM/YYYY') AND to_date(p_tdate, 'DD/MM/YYYY')
    ORDER BY rlsdate DESC
$$;

-- Corporate actions of the sub-account: its rights issues and its dividends.
CREATE FUNCTION ht4b.get_ca1012(p_afacctno text)
RETURNS TABLE ("CAMASTID" varchar, "SYMBOL" varchar, "CATYPE" text, "RATE" text, "REPORTDATE" text,
    "ACTIONDATE" text, "QTTY" numeric, "AMT" numeric, "STATUS" text)
LANGUAGE sql AS $$
    SELECT camastid, symbol, catype, rate, to_char(reportdate, 'DD/MM/YYYY'), to_char(actiondate, 'DD/MM/YYYY'),
           qtty, amt, CASE WHEN actiondate >= current_date THEN 'Đang thực hiện' ELSE 'Đã thực hiện' END
    FROM (SELECT camastid, symbol, 'Quyền mua' AS catype, rate, reportdate, duedate AS actiondate,
                 maxqtty AS qtty, exprice * regqtty AS amt
          FROM bo.rights WHERE afacctno = p_afacctno
          UNION ALL
          SELECT camastid, symbol, catype, rate, reportdate, actiondate, qtty, amt
          FROM bo.cus_caevents WHERE afacctno = p_afacctno) ca
    ORDER BY ca.reportdate DESC, ca.camastid
$$;

-- Cash movements between the two dates, by transaction date or, for 'BUSDATE', by value date.
CREATE FUNCTION ht4b.get_ci_transaction_detail(p_fdate text, p_tdate text, p_custodycd text, p_afacctno text,
    p_datetype text)
RETURNS TABLE ("TXDATE" text, "BUSDATE" text, "TXNUM" varchar, "TXDESC" text, "CREDITAMT" numeric,
    "DEBITAMT" numeric)
LANGUAGE sql AS $$
    SELECT to_char(txdate, 'DD/MM/YYYY'), to_char(busdate, 'DD/MM/YYYY'), txnum, txdesc, creditamt, debitamt
    FROM bo.cus_citran
    WHERE bo.cus_owns(p_custodycd, p_afacctno) AND afacctno = p_afacctno
      AND CASE WHEN upper(p_datetype) = 'BUSDATE' THEN busdate ELSE txdate END
          BETWEEN to_date(p_fdate, 'DD/MM/YYYY') AND to_date(p_tdate, 'DD/MM/YYYY')
    ORDER BY txdate DESC, txnum
$$;

-- Securities movements, as the cash ones; an empty or '%' symbol means all.
CREATE FUNCTION ht4b.get_se_transaction_detail(p_fdate text, p_tdate text, p_custodycd text, p_afacctno text,
    p_symbol text, p_datetype text)
RETURNS TABLE ("TXDATE" text, "BUSDATE" text, "TXNUM" varchar, "SYMBOL" varchar, "TXDESC" text,
    "CREDITQTTY" numeric, "DEBITQTTY" numeric)
LANGUAGE sql AS $$
    SELECT to_char(txdate, 'DD/MM/YYYY'), to_char(busdate, 'DD/MM/YYYY'), txnum, symbol, txdesc, creditqtty, debitqtty
    FROM bo.cus_setran
    WHERE bo.cus_owns(p_custodycd, p_afacctno) AND afacctno = p_afacctno
      AND symbol LIKE upper(coalesce(nullif(p_symbol, ''), '%'))
      AND CASE WHEN upper(p_datetype) = 'BUSDATE' THEN busdate ELSE txdate END
          BETWEEN to_date(p_fdate, 'DD/MM/YYYY') AND to_date(p_tdate, 'DD/MM/YYYY')
    ORDER BY txdate DESC, txnum
$$;

-- Cash transfers of the sub-account (bo.cashtransfers, 43_account_transfer.sql); an empty or '%' status
-- or channel means all.
CREATE FUNCTION ht4b.get_transfer_record(p_custodycd text, p_afacctno text, p_status text, p_via text,
    p_fdate text, p_tdate text)
RETURNS TABLE ("TXDATE" text, "TXNUM" varchar, "AMOUNT" numeric, "FEEAMT" numeric, "BENEFACCT" varchar,
    "BENEFNAME" text, "BANKNAME" text, "STATUS" text, "VIA" text)
LANGUAGE sql AS $$
    SELECT to_char(t.txdate, 'DD/MM/YYYY'), t.txnum, t.amount, t.feeamt, t.toacctno, t.benefname,
           CASE t.trftype WHEN 'I' THEN 'Nội bộ' ELSE t.bankname END, s.cdcontent, v.cdcontent
    FROM bo.cashtransfers t
    LEFT JOIN bo.allcode s ON s.cdtype = 'AD' AND s.cdname = 'ADSTATUS' AND s.cdval = t.status
    LEFT JOIN bo.allcode v ON v.cdtype = 'SA' AND v.cdname = 'VIA' AND v.cdval = t.via
    WHERE bo.cus_owns(p_custodycd, p_afacctno) AND t.afacctno = p_afacctno
      AND t.status LIKE upper(coalesce(nullif(p_status, ''), '%'))
      AND t.via LIKE upper(coalesce(nullif(p_via, ''), '%'))
      AND t.txdate BETWEEN to_date(p_fdate, 'DD/MM/YYYY') AND to_date(p_tdate, 'DD/MM/YYYY')
    ORDER BY t.txdate DESC, t.txnum
$$;

-- Term deposits of the sub-account (bo.tdmast, 44_account_deposit.sql) with the interest accrued so far
-- (actual/365).
CREATE FUNCTION ht4b.bd_get_term_deposit_accounts(p_custodycd text, p_acctno text)
RETURNS TABLE ("TDACCTNO" varchar, "TDTYPE" text, "FRDATE" text, "TODATE" text, "ORGAMT" numeric,
    "BALANCE" numeric, "INTRATE" numeric, "INTAMT" numeric, "AUTORENEW" text)
LANGUAGE sql AS $$
    SELECT m.acctno, t.typename, to_char(m.opndate, 'DD/MM/YYYY'), to_char(m.expdate, 'DD/MM/YYYY'), m.orgamt,
           m.balance, m.intrate, round(m.balance * m.intrate / 100 * (current_date - m.opndate) / 365),
           CASE m.autownd WHEN 'Y' THEN 'Có' ELSE 'Không' END
    FROM bo.tdmast m JOIN bo.tdtypes t ON t.actype = m.actype
    WHERE bo.cus_owns(p_custodycd, p_acctno) AND m.afacctno = p_acctno
    ORDER BY m.opndate
$$;

-- Net assets of the sub-account: cash, securities at the day's match price and term deposits,
-- less the debt (bo.debt, 44_account_deposit.sql).
CREATE FUNCTION ht4b.get_net_asset(p_afacctno text)
RETURNS TABLE ("AFACCTNO" varchar, "CASHBALANCE" numeric, "STOCKVALUE" numeric, "TDBALANCE" numeric,
    "DEBTAMT" numeric, "NETASSET" numeric)
LANGUAGE sql AS $$
    SELECT s.afacctno, a.cash, a.stock, a.td, a.debt, a.cash + a.stock + a.td - a.debt
    FROM bo.subaccounts s,
    LATERAL (SELECT coalesce((SELECT balance FROM bo.cash WHERE afacctno = s.afacctno), 0) AS cash,
                    coalesce((SELECT sum((h.trade + h.blocked) * k.matchprice) FROM bo.holdings h
                              JOIN bo.stocks k ON k.symbol = h.symbol WHERE h.afacctno = s.afacctno), 0) AS stock,
                    coalesce((SELECT sum(balance) FROM bo.tdmast WHERE afacctno = s.afacctno), 0) AS td,
                    bo.debt(s.afacctno) AS debt) a
    WHERE s.afacctno = p_afacctno
$$;
