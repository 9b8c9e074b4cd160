-- Account screens "Trả nợ cầm cố" (pledged-loan groups and their deals) and "Tài khoản tiết kiệm"
-- (term-deposit products and deposits).

-- Pledged (DF) loans: a group per disbursement, its deals carry the pledged securities and the debt.
CREATE TABLE bo.dfgroups
(
    groupid     varchar(20) PRIMARY KEY,
    afacctno    varchar(10) NOT NULL REFERENCES bo.subaccounts,
    rlsdate     date NOT NULL,
    duedate     date NOT NULL,
    orgamt      numeric NOT NULL
);

CREATE TABLE bo.dfdeals
(
    dealid      varchar(20) PRIMARY KEY,
    groupid     varchar(20) NOT NULL REFERENCES bo.dfgroups,
    symbol      varchar(10) NOT NULL,
    qtty        numeric NOT NULL,
    price       numeric NOT NULL,
    prinamt     numeric NOT NULL,
    intamt      numeric NOT NULL DEFAULT 0
);

CREATE TABLE bo.dfpayments
(
    groupid     varchar(20) NOT NULL REFERENCES bo.dfgroups,
    amount      numeric NOT NULL,
    description text,
    paidtime    timestamp NOT NULL DEFAULT now()
);

INSERT INTO bo.dfgroups VALUES
    ('DF0000000001', '0001000011', current_date - 20, current_date + 70, 30000000),
    ('DF0000000002', '0001000012', current_date - 5, current_date + 2, 15000000);

INSERT INTO bo.dfdeals VALUES
    ('DL0000000001', 'DF0000000001', 'VNM', 500, 68000, 20000000, 150000),
    ('DL0000000002', 'DF0000000001', 'FPT', 200, 95000, 10000000, 80000),
    ('DL0000000003', 'DF0000000002', 'HPG', 1000, 27000, 15000000, 120000);

-- Debt of a sub-account: its margin loans (bo.loans) and pledged loans with their interest; with a date,
-- only those falling due by then.
CREATE FUNCTION bo.debt(p_afacctno text, p_duedate date DEFAULT NULL)
RETURNS numeric
LANGUAGE sql AS $$
    SELECT coalesce((SELECT sum(prinamt + intamt) FROM bo.loans
                     WHERE afacctno = p_afacctno AND duedate <= coalesce(p_duedate, duedate)), 0)
         + coalesce((SELECT sum(d.prinamt + d.intamt) FROM bo.dfdeals d JOIN bo.dfgroups g ON g.groupid = d.groupid
                     WHERE g.afacctno = p_afacctno AND g.duedate <= coalesce(p_duedate, g.duedate)), 0)
$$;

-- Groups of the sub-account that still owe something.
CREATE FUNCTION ht4b.get_groupdf_info(p_afacctno text)
RETURNS TABLE ("GROUPID" varchar, "AFACCTNO" varchar, "RLSDATE" text, "DUEDATE" text, "ORGAMT" numeric,
    "PRINAMT" numeric, "INTAMT" numeric, "TOTALAMT" numeric)
LANGUAGE sql AS $$
    SELECT g.groupid, g.afacctno, to_char(g.rlsdate, 'DD/MM/YYYY'), to_char(g.duedate, 'DD/MM/YYYY'), g.orgamt,
           sum(d.prinamt), sum(d.intamt), sum(d.prinamt + d.intamt)
    FROM bo.dfgroups g JOIN bo.dfdeals d ON d.groupid = g.groupid
    WHERE g.afacctno = p_afacctno
    GROUP BY g.groupid
    HAVING sum(d.prinamt + d.intamt) > 0
    ORDER BY g.duedate
$$;

CREATE FUNCTION ht4b.get_details_dfinfo(p_afacctno text, p_groupid text)
RETURNS TABLE ("DEALID" varchar, "SYMBOL" varchar, "QTTY" numeric, "PRICE" numeric, "PRINAMT" numeric,
    "INTAMT" numeric, "TOTALAMT" numeric)
LANGUAGE sql AS $$
    SELECT d.dealid, d.symbol, d.qtty, d.price, d.prinamt, d.intamt, d.prinamt + d.intamt
    FROM bo.dfdeals d JOIN bo.dfgroups g ON g.groupid = d.groupid
    WHERE g.afacctno = p_afacctno AND g.groupid = p_groupid
    ORDER BY d.dealid
$$;

-- Pays a group's debt from the sub-account's cash: interest first, then principal, deal by deal.
CREATE FUNCTION ht4b.paid_df_deal(p_afacctno text, p_groupid text, p_paidamt text, p_desc text,
    OUT p_err_code text, OUT p_err_message text)
LANGUAGE plpgsql AS $$
DECLARE
    v_amt numeric := p_paidamt::numeric;
    v_left numeric := v_amt;
    v_part numeric;
    v_deal record;
BEGIN
    IF NOT EXISTS (SELECT 1 FROM bo.dfgroups WHERE groupid = p_groupid AND afacctno = p_afacctno) THEN
        p_err_code := '-2'; p_err_message := 'Không tìm thấy khoản vay cầm cố'; RETURN;
    END IF;
    IF v_amt <= 0 THEN
        p_err_code := '-1'; p_err_message := 'Số tiền trả phải lớn hơn 0'; RETURN;
    END IF;
    IF v_amt > coalesce((SELECT balance - holdbalance FROM bo.cash WHERE afacctno = p_afacctno), 0) THEN
        p_err_code := '-3'; p_err_message := 'Số tiền trả vượt quá số dư tiền'; RETURN;
    END IF;
    IF v_amt > (SELECT sum(prinamt + intamt) FROM bo.dfdeals WHERE groupid = p_groupid) THEN
        p_err_code := '-3'; p_err_message := 'Số tiền trả vượt quá dư nợ'; RETURN;
    END IF;
    FOR v_deal IN SELECT dealid, intamt FROM bo.dfdeals WHERE groupid = p_groupid ORDER BY dealid LOOP
        v_part := least(v_left, v_deal.intamt);
        UPDATE bo.dfdeals SET intamt = intamt - v_part WHERE dealid = v_deal.dealid;
        v_left := v_left - v_part;
    END LOOP;
    FOR v_deal IN SELECT dealid, prinamt FROM bo.dfdeals WHERE groupid = p_groupid ORDER BY dealid LOOP
        v_part := least(v_left, v_deal.prinamt);
        UPDATE bo.dfdeals SET prinamt = prinamt - v_part WHERE dealid = v_deal.dealid;
        v_left := v_left - v_part;
    END LOOP;
    UPDATE bo.cash SET balance = balance - v_amt WHERE afacctno = p_afacctno;
    PERFORM bo.journal(p_afacctno, 'Trả nợ vay cầm cố ' || p_groupid, -v_amt);
    INSERT INTO bo.dfpayments (groupid, amount, description) VALUES (p_groupid, v_amt, p_desc);
    p_err_code := '0'; p_err_message := '';
END
$$;

-- Term-deposit products and the deposits opened with them.
CREATE TABLE bo.tdtypes
(
    actype      varchar(4) PRIMARY KEY,
    typename    text NOT NULL,
    term        integer NOT NULL,
    intrate     numeric NOT NULL,
    minamt      numeric NOT NULL
);

CREATE SEQUENCE bo.tdmast_seq START 3;

CREATE TABLE bo.tdmast
(
    acctno      varchar(12) PRIMARY KEY,
    afacctno    varchar(10) NOT NULL REFERENCES bo.subaccounts,
    actype      varchar(4) NOT NULL REFERENCES bo.tdtypes,
    opndate     date NOT NULL,
    expdate     date NOT NULL,
    intrate     numeric NOT NULL,
    orgamt      numeric NOT NULL,
    balance     numeric NOT NULL,
    autownd     char(1) NOT NULL,
    description text
);

INSERT INTO bo.tdtypes VALUES
    ('T01', 'Tiết kiệm 1 tháng', 1, 4.5, 1000000),
    ('T03', 'Tiết kiệm 3 tháng', 3, 5.0, 1000000),
    ('T06', 'Tiết kiệm 6 tháng', 6, 6.2, 5000000);

INSERT INTO bo.tdmast VALUES
    ('TD0000000001', '0001000011', 'T03', current_date - 30, current_date + 60, 5.0, 20000000, 20000000, 'Y', 'Gửi tiết kiệm'),
    ('TD0000000002', '0001000012', 'T01', current_date - 10, current_date + 20, 4.5, 10000000, 10000000, 'N', 'Gửi tiết kiệm');

CREATE FUNCTION td.gettdtype()
RETURNS TABLE ("ACTYPE" varchar, "TYPENAME" text, "TERM" integer, "INTRATE" numeric, "MINAMT" numeric)
LANGUAGE sql AS $$
    SELECT actype, typename, term, intrate, minamt FROM bo.tdtypes ORDER BY term
$$;

-- Cash the sub-account may put on deposit.
CREATE FUNCTION td.gettdbalance(p_afacctno text)
RETURNS TABLE ("AFACCTNO" varchar, "BALDEFOVD" numeric)
LANGUAGE sql AS $$
    SELECT afacctno, balance - holdbalance FROM bo.cash WHERE afacctno = p_afacctno
$$;

-- Open deposits of the sub-account.
CREATE FUNCTION ht4b.get_termdeposit_list(p_afacctno text)
RETURNS TABLE ("ACCTNO" varchar, "TYPENAME" text, "OPNDATE" text, "EXPDATE" text, "INTRATE" numeric,
    "ORGAMT" numeric, "BALANCE" numeric, "AUTOWND" text)
LANGUAGE sql AS $$
    SELECT m.acctno, t.typename, to_char(m.opndate, 'DD/MM/YYYY'), to_char(m.expdate, 'DD/MM/YYYY'), m.intrate,
           m.orgamt, m.balance, CASE m.autownd WHEN 'Y' THEN 'Có' ELSE 'Không' END
    FROM bo.tdmast m JOIN bo.tdtypes t ON t.actype = m.actype
    WHERE m.afacctno = p_afacctno AND m.balance > 0
    ORDER BY m.acctno
$$;

CREATE FUNCTION ht4b.create_termdeposit(p_afacctno text, p_actype text, p_amt text, p_auto text, p_desc text,
    OUT p_err_code text, OUT p_err_message text)
LANGUAGE plpgsql AS $$
DECLARE
    v_amt numeric := p_amt::numeric;
    v_type bo.tdtypes;
BEGIN
    IF NOT EXISTS (SELECT 1 FROM bo.cash WHERE afacctno = p_afacctno) THEN
        p_err_code := '-2'; p_err_message := 'Tài khoản không tồn tại'; RETURN;
    END IF;
    SELECT * INTO v_type FROM bo.tdtypes WHERE actype = p_actype;
    IF NOT FOUND THEN
        p_err_code := '-1'; p_err_message := 'Sản phẩm tiết kiệm không hợp lệ'; RETURN;
    END IF;
    IF v_amt < v_type.minamt THEN
        p_err_code := '-1'; p_err_message := 'Số tiền gửi tối thiểu là ' || to_char(v_type.minamt, 'FM999,999,999,999'); RETURN;
    END IF;
    IF v_amt > (SELECT balance - holdbalance FROM bo.cash WHERE afacctno = p_afacctno) THEN
        p_err_code := '-3'; p_err_message := 'Số tiền gửi vượt quá số dư tiền'; RETURN;
    END IF;
    UPDATE bo.cash SET balance = balance - v_amt WHERE afacctno = p_afacctno;
    PERFORM bo.journal(p_afacctno, 'Gửi tiết kiệm: ' || v_type.typename, -v_amt);
    INSERT INTO bo.tdmast VALUES ('TD' || lpad(nextval('bo.tdmast_seq')::text, 10, '0'), p_afacctno, p_actype,
        current_date, current_date + make_interval(months => v_type.term), v_type.intrate, v_amt, v_amt,
        CASE WHEN p_auto = 'Y' THEN 'Y' ELSE 'N' END, p_desc);
    p_err_code := '0'; p_err_message := '';
END
$$;

-- Takes an amount out of a deposit back into the sub-account's cash.
CREATE FUNCTION ht4b.termdeposit_withdraw(p_afacctno text, p_tdacctno text, p_withdrawamt text, p_desc text,
    OUT p_err_code text, OUT p_err_message text)
LANGUAGE plpgsql AS $$
DECLARE
    v_amt numeric := p_withdrawamt::numeric;
    v_balance numeric;
BEGIN
    SELECT balance INTO v_balance FROM bo.tdmast WHERE acctno = p_tdacctno AND afacctno = p_afacctno;
    IF NOT FOUND THEN
        p_err_code := '-2'; p_err_message := 'Không tìm thấy tài khoản tiết kiệm'; RETURN;
    END IF;
    IF v_amt <= 0 THEN
        p_err_code := '-1'; p_err_message := 'Số tiền rút phải lớn hơn 0'; RETURN;
    END IF;
    IF v_amt > v_balance THEN
        p_err_code := '-3'; p_err_message := 'Số tiền rút vượt quá số dư tiết kiệm'; RETURN;
    END IF;
    UPDATE bo.tdmast SET balance = balance - v_amt WHERE acctno = p_tdacctno;
    UPDATE bo.cash SET balance = balance + v_amt WHERE afacctno = p_afacctno;
    PERFORM bo.journal(p_afacctno, 'Rút tiết kiệm từ tài khoản ' || p_tdacctno, v_amt);
    p_err_code := '0'; p_err_message := '';
END
$$;
