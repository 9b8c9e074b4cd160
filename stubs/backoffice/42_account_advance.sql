-- Cash advance against sale proceeds, rights-issue registration and convertible-bond conversion
-- (Account module: Advanced, RightRegister, Bond2Share).

-- Advance fee terms; the fee is amount * FEERATE / DRATE * days / 100, kept between the minimum and
-- the maximum (0 = no maximum). DRATE is bo.sysparams.drateadvance.
INSERT INTO bo.sysvars VALUES
    ('ADVFEERATE', '14.4'),
    ('ADVMINFEEAMT', '20000'),
    ('ADVMAXFEEAMT', '2000000'),
    ('ADVMINAMT', '100000'),
    ('ADVCOREBANK', 'N');

-- Matched trades not yet settled: a buy is paid and a sale's proceeds reach the account on cleardate.
CREATE TABLE bo.pendingtrades
(
    afacctno    varchar(10) NOT NULL REFERENCES bo.subaccounts,
    txdate      date NOT NULL,
    cleardate   date NOT NULL,
    symbol      varchar(10) NOT NULL,
    side        char(1) NOT NULL CHECK (side IN ('B', 'S')),
    qtty        numeric NOT NULL,
    price       numeric NOT NULL
);
INSERT INTO bo.pendingtrades VALUES
    ('0001000011', current_date - 2, current_date + 1, 'VNM', 'S', 400, 75000),
    ('0001000011', current_date - 1, current_date + 2, 'FPT', 'S', 200, 97500),
    ('0001000011', current_date - 1, current_date + 2, 'VNM', 'S', 350, 74000),
    ('0001000011', current_date, current_date + 3, 'VNM', 'S', 850, 73000),
    ('0001000011', current_date, current_date + 2, 'VNM', 'B', 500, 71200),
    ('0001000012', current_date - 1, current_date + 1, 'HPG', 'B', 3000, 27800);

-- Advances taken: odate the sale, txdate the advance, duedate the day the proceeds repay it.
CREATE TABLE bo.advances
(
    autoid      serial PRIMARY KEY,
    afacctno    varchar(10) NOT NULL REFERENCES bo.subaccounts,
    odate       date NOT NULL,
    txdate      date NOT NULL,
    duedate     date NOT NULL,
    amt         numeric NOT NULL,
    advamt      numeric NOT NULL,
    feeamt      numeric NOT NULL,
    advdays     integer NOT NULL,
    status      varchar(1) NOT NULL,
    via         varchar(1) NOT NULL,
    description text
);
INSERT INTO bo.advances (afacctno, odate, txdate, duedate, amt, advamt, feeamt, advdays, status, via, description) VALUES
    ('0001000011', current_date - 6, current_date - 5, current_date - 3, 40000000, 35000000, 28000, 2, 'C', 'H', 'Ứng trước tiền bán'),
    ('0001000011', current_date - 4, current_date - 3, current_date - 1, 12000000, 12000000, 20000, 2, 'C', 'F', 'Ứng trước tiền bán'),
    ('0001000011', current_date - 9, current_date - 8, current_date - 6, 10000000, 8000000, 20000, 2, 'R', 'O', 'Ứng trước tiền bán');

-- The three latest trading days' proceeds (oldest first) with what is advanced and what may still be.
CREATE FUNCTION ht4b.get_info_advance_payment(p_afacctno text)
RETURNS TABLE ("TXDATE" date, "DUEDATE" date, "AMT" numeric, "AAMT" numeric, "MAXAAMT" numeric, "DAYS" integer,
    "DAYS_DISPLAY" integer, "FEERATE" numeric, "ADVMINAMT" numeric, "MINFEEAMT" numeric, "MAXFEEAMT" numeric,
    "DRATE" numeric, "COREBANK" text)
LANGUAGE sql AS $$
    WITH p AS (SELECT currdate, drateadvance FROM bo.sysparams),
    d AS (SELECT (p.currdate - n)::date AS txdate FROM p, generate_series(2, 0, -1) n),
    r AS (SELECT d.txdate,
                 coalesce((SELECT max(cleardate) FROM bo.pendingtrades x WHERE x.side = 'S' AND x.afacctno = p_afacctno AND x.txdate = d.txdate), d.txdate + 3) AS duedate,
                 coalesce((SELECT sum(qtty * price) FROM bo.pendingtrades x WHERE x.side = 'S' AND x.afacctno = p_afacctno AND x.txdate = d.txdate), 0) AS amt,
                 coalesce((SELECT sum(advamt) FROM bo.advances a WHERE a.afacctno = p_afacctno AND a.odate = d.txdate AND a.status <> 'R'), 0) AS aamt
          FROM d)
    SELECT r.txdate, r.duedate, r.amt, r.aamt, greatest(r.amt - r.aamt, 0), greatest(r.duedate - p.currdate, 0),
           greatest(r.duedate - p.currdate, 0),
           (SELECT varvalue::numeric FROM bo.sysvars WHERE varname = 'ADVFEERATE'),
           (SELECT varvalue::numeric FROM bo.sysvars WHERE varname = 'ADVMINAMT'),
           (SELECT varvalue::numeric FROM bo.sysvars WHERE varname = 'ADVMINFEEAMT'),
           (SELECT varvalue::numeric FROM bo.sysvars WHERE varname = 'ADVMAXFEEAMT'),
           p.drateadvance,
           (SELECT varvalue FROM bo.sysvars WHERE varname = 'ADVCOREBANK')
    FROM r, p ORDER BY r.txdate
$$;

-- Splits an advance over the days, oldest first, each up to what it may still advance.
CREATE FUNCTION ht4b.allocate_advance_payment(p_afacctno text, p_amount text)
RETURNS TABLE ("TXDATE" text, "AMT" numeric, "CLEARDATE" date, "AAMT" numeric)
LANGUAGE sql AS $$
    SELECT to_char(i."TXDATE", 'DD/MM/YYYY'), a.alloc, i."DUEDATE", i."AAMT"
    FROM ht4b.get_info_advance_payment(p_afacctno) i,
         LATERAL (SELECT least(i."MAXAAMT", greatest(p_amount::numeric
             - coalesce((SELECT sum(j."MAXAAMT") FROM ht4b.get_info_advance_payment(p_afacctno) j WHERE j."TXDATE" < i."TXDATE"), 0), 0)) AS alloc) a
    WHERE a.alloc > 0
    ORDER BY i."TXDATE"
$$;

-- Registers the advance of one day's proceeds and credits the amount less the fee.
CREATE FUNCTION ht4b.advance_payment(p_afacctno text, p_txdate text, p_duedate text, p_advamt text, p_feeamt text,
    p_advdays text, p_maxamt text, p_desc text, OUT p_err_code text, OUT p_err_message text)
LANGUAGE plpgsql AS $$
DECLARE
    v_odate date := to_date(p_txdate, 'DD/MM/YYYY');
    v_amt numeric;
    v_avail numeric;
BEGIN
    IF NOT EXISTS (SELECT 1 FROM bo.subaccounts WHERE afacctno = p_afacctno AND status = 'A') THEN
        p_err_code := '-2'; p_err_message := 'Không tìm thấy tài khoản'; RETURN;
    END IF;
    SELECT "AMT", "MAXAAMT" INTO v_amt, v_avail FROM ht4b.get_info_advance_payment(p_afacctno) WHERE "TXDATE" = v_odate;
    IF v_avail IS NULL OR p_advamt::numeric <= 0 OR p_advamt::numeric > v_avail
       OR p_feeamt::numeric < 0 OR p_feeamt::numeric >= p_advamt::numeric THEN
        p_err_code := '-3'; p_err_message := 'Số tiền ứng vượt quá số tiền có thể ứng'; RETURN;
    END IF;
    INSERT INTO bo.advances (afacctno, odate, txdate, duedate, amt, advamt, feeamt, advdays, status, via, description)
    SELECT p_afacctno, v_odate, currdate, to_date(p_duedate, 'DD/MM/YYYY'), v_amt, p_advamt::numeric, p_feeamt::numeric,
           p_advdays::integer, 'C', 'H', p_desc
    FROM bo.sysparams;
    UPDATE bo.cash SET balance = balance + p_advamt::numeric - p_feeamt::numeric WHERE afacctno = p_afacctno;
    PERFORM bo.journal(p_afacctno, 'Ứng trước tiền bán ngày ' || p_txdate, p_advamt::numeric - p_feeamt::numeric);
    p_err_code := '0'; p_err_message := '';
END
$$;

-- Advances made between the dates; status and channel are LIKE patterns ('%%' = all).
CREATE FUNCTION ci.getadvancerecord(p_afacctno text, p_f_date text, p_t_date text, p_status text, p_advplace text)
RETURNS TABLE ("ODDATE" text, "EXECDATE" text, "TXDATE" text, "AMT" numeric, "AAMT" numeric, "FEEAMT" numeric,
    "RECVAMT" numeric, "ADVDAYS" integer, "STATUS" text, "ADVPLACE" text)
LANGUAGE sql AS $$
    SELECT to_char(a.odate, 'DD/MM/YYYY'), to_char(a.duedate, 'DD/MM/YYYY'), to_char(a.txdate, 'DD/MM/YYYY'),
           a.amt, a.advamt, a.feeamt, a.advamt - a.feeamt, a.advdays, s.cdcontent, v.cdcontent
    FROM bo.advances a
    LEFT JOIN bo.allcode s ON s.cdtype = 'AD' AND s.cdname = 'ADSTATUS' AND s.cdval = a.status
    LEFT JOIN bo.allcode v ON v.cdtype = 'SA' AND v.cdname = 'VIA' AND v.cdval = a.via
    WHERE a.afacctno = p_afacctno
      AND a.txdate BETWEEN to_date(p_f_date, 'DD/MM/YYYY') AND to_date(p_t_date, 'DD/MM/YYYY')
      AND a.status LIKE p_status AND a.via LIKE p_advplace
    ORDER BY a.txdate DESC, a.autoid DESC
$$;

-- Rights-issue registrations.
CREATE TABLE bo.rightoff_regs
(
    autoid      serial PRIMARY KEY,
    camastid    varchar(20) NOT NULL,
    afacctno    varchar(10) NOT NULL REFERENCES bo.subaccounts,
    txdate      date NOT NULL,
    qtty        numeric NOT NULL,
    exprice     numeric NOT NULL,
    description text
);

CREATE FUNCTION ht4b.get_rightof_history(p_custodycd text, p_afacctno text, p_f_date text, p_t_date text)
RETURNS TABLE ("TXDATE" text, "AFACCTNO" varchar, "SYMBOL" varchar, "OPTSYMBOL" varchar, "QTTY" numeric,
    "EXPRICE" numeric, "AMT" numeric, "DESCRIPTION" text)
LANGUAGE sql AS $$
    SELECT to_char(g.txdate, 'DD/MM/YYYY'), g.afacctno, r.symbol, r.optsymbol, g.qtty, g.exprice, g.qtty * g.exprice,
           g.description
    FROM bo.rightoff_regs g
    JOIN bo.rights r ON r.camastid = g.camastid AND r.afacctno = g.afacctno
    JOIN bo.subaccounts s ON s.afacctno = g.afacctno
    JOIN bo.customers c ON c.custid = s.custid
    WHERE c.custodycd = upper(p_custodycd) AND g.afacctno LIKE coalesce(nullif(p_afacctno, ''), '%')
      AND g.txdate BETWEEN to_date(p_f_date, 'DD/MM/YYYY') AND to_date(p_t_date, 'DD/MM/YYYY')
    ORDER BY g.autoid DESC
$$;

-- Registers a rights purchase: pays quantity * exercise price from the account's cash.
CREATE FUNCTION ci.createrightoff(p_camastid text, p_account text, p_qtty text, p_desc text,
    OUT p_err_code text, OUT p_err_message text)
LANGUAGE plpgsql AS $$
DECLARE
    v_right bo.rights%ROWTYPE;
    v_qtty numeric := p_qtty::numeric;
BEGIN
    SELECT * INTO v_right FROM bo.rights WHERE camastid = p_camastid AND afacctno = p_account;
    IF NOT FOUND THEN
        p_err_code := '-2'; p_err_message := 'Không tìm thấy quyền mua của tài khoản'; RETURN;
    END IF;
    IF v_qtty <= 0 OR v_qtty > v_right.maxqtty - v_right.regqtty
       OR v_qtty * v_right.exprice > (SELECT balance - holdbalance FROM bo.cash WHERE afacctno = p_account) THEN
        p_err_code := '-3'; p_err_message := 'Số lượng hoặc số tiền vượt quá mức cho phép'; RETURN;
    END IF;
    UPDATE bo.rights SET regqtty = regqtty + v_qtty WHERE camastid = p_camastid AND afacctno = p_account;
    UPDATE bo.cash SET balance = balance - v_qtty * v_right.exprice WHERE afacctno = p_account;
    PERFORM bo.journal(p_account, 'Thanh toán mua quyền ' || v_right.optsymbol, -v_qtty * v_right.exprice);
    INSERT INTO bo.rightoff_regs (camastid, afacctno, txdate, qtty, exprice, description)
    SELECT p_camastid, p_account, currdate, v_qtty, v_right.exprice, p_desc FROM bo.sysparams;
    p_err_code := '0'; p_err_message := '';
END
$$;

-- Convertible bonds held, and the conversions registered.
CREATE TABLE bo.bonds
(
    autoid      varchar(20) NOT NULL,
    afacctno    varchar(10) NOT NULL REFERENCES bo.subaccounts,
    symbol      varchar(20) NOT NULL,
    tosymbol    varchar(10) NOT NULL,
    rate        text NOT NULL,
    begindate   date NOT NULL,
    duedate     date NOT NULL,
    trade       numeric NOT NULL,
    regqtty     numeric NOT NULL DEFAULT 0,
    PRIMARY KEY (autoid, afacctno)
);
INSERT INTO bo.bonds VALUES
    ('CB0001', '0001000011', 'HPG12101', 'HPG', '1:12', current_date - 10, current_date + 20, 500, 0),
    ('CB0002', '0001000011', 'SSI11901', 'SSI', '1:8', current_date - 5, current_date + 25, 300, 0),
    ('CB0003', '0001000021', 'SSI11901', 'SSI', '1:8', current_date - 5, current_date + 25, 1000, 0);

CREATE TABLE bo.bond_regs
(
    regid       serial PRIMARY KEY,
    autoid      varchar(20) NOT NULL,
    afacctno    varchar(10) NOT NULL REFERENCES bo.subaccounts,
    txdate      date NOT NULL,
    qtty        numeric NOT NULL,
    description text
);

CREATE FUNCTION ht4b.get_bond_list(p_custodycd text, p_afacctno text)
RETURNS TABLE ("AUTOID" varchar, "AFACCTNO" varchar, "SYMBOL" varchar, "TOSYMBOL" varchar, "RATE" text,
    "BEGINDATE" date, "DUEDATE" date, "TRADE" numeric, "REGQTTY" numeric, "AVLQTTY" numeric)
LANGUAGE sql AS $$
    SELECT b.autoid, b.afacctno, b.symbol, b.tosymbol, b.rate, b.begindate, b.duedate, b.trade, b.regqtty,
           b.trade - b.regqtty
    FROM bo.bonds b
    JOIN bo.subaccounts s ON s.afacctno = b.afacctno
    JOIN bo.customers c ON c.custid = s.custid
    WHERE c.custodycd = upper(p_custodycd) AND b.afacctno = p_afacctno
    ORDER BY b.autoid
$$;

CREATE FUNCTION ht4b.get_convert_bond_history(p_afacctno text, p_f_date text, p_t_date text)
RETURNS TABLE ("TXDATE" text, "SYMBOL" varchar, "TOSYMBOL" varchar, "RATE" text, "QTTY" numeric, "DESCRIPTION" text)
LANGUAGE sql AS $$
    SELECT to_char(g.txdate, 'DD/MM/YYYY'), b.symbol, b.tosymbol, b.rate, g.qtty, g.description
    FROM bo.bond_regs g JOIN bo.bonds b ON b.autoid = g.autoid AND b.afacctno = g.afacctno
    WHERE g.afacctno = p_afacctno
      AND g.txdate BETWEEN to_date(p_f_date, 'DD/MM/YYYY') AND to_date(p_t_date, 'DD/MM/YYYY')
    ORDER BY g.regid DESC
$$;

CREATE FUNCTION ht4b.register_convert_bond(p_caschdautoid text, p_afacctno text, p_qtty text, p_desc text,
    OUT p_err_code text, OUT p_err_message text)
LANGUAGE plpgsql AS $$
DECLARE
    v_avl numeric;
BEGIN
    SELECT trade - regqtty INTO v_avl FROM bo.bonds WHERE autoid = p_caschdautoid AND afacctno = p_afacctno;
    IF NOT FOUND THEN
        p_err_code := '-2'; p_err_message := 'Không tìm thấy trái phiếu của tài khoản'; RETURN;
    END IF;
    IF p_qtty::numeric <= 0 OR p_qtty::numeric > v_avl THEN
        p_err_code := '-3'; p_err_message := 'Số lượng vượt quá số trái phiếu được chuyển đổi'; RETURN;
    END IF;
    UPDATE bo.bonds SET regqtty = regqtty + p_qtty::numeric WHERE autoid = p_caschdautoid AND afacctno = p_afacctno;
    INSERT INTO bo.bond_regs (autoid, afacctno, txdate, qtty, description)
    SELECT p_caschdautoid, p_afacctno, currdate, p_qtty::numeric, p_desc FROM bo.sysparams;
    p_err_code := '0'; p_err_message := '';
END
$$;
