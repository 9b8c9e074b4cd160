-- Customers module: advance history, portfolio and asset structure, home screen, open position,
-- and the stock list the shell loads into its market data at start.

-- Advance history of a sub-account between two dates: the advances of 42_account_advance.sql;
-- status '%%' and channel 'A' or '%%' mean all.
CREATE FUNCTION ht4b.pr_get_advance_record(p_afacctno text, p_f_date text, p_t_date text, p_status text, p_advplace text)
RETURNS TABLE ("ODDATE" text, "EXECDATE" text, "TXDATE" text, "AMT" numeric, "AAMT" numeric, "FEEAMT" numeric,
    "RECVAMT" numeric, "ADVDAYS" integer, "STATUS" text, "ADVPLACE" text)
LANGUAGE sql AS $$
    SELECT * FROM ci.getadvancerecord(p_afacctno, p_f_date, p_t_date, coalesce(nullif(p_status, ''), '%'),
                                      CASE WHEN p_advplace IN ('A', '') THEN '%' ELSE p_advplace END)
$$;

-- Holdings of the customer valued at the day's match price; an empty or '%%' account or symbol means
-- all. Get type 'W' counts only the shares free to trade, any other value counts blocked shares too.
CREATE FUNCTION se.getporfolioinfo(p_custodycd text, p_afacctno text, p_symbol text, p_gettype text, p_tlid text)
RETURNS TABLE ("AFACCTNO" varchar, "SYMBOL" varchar, "TRADE" numeric, "BLOCKED" numeric, "QTTY" numeric,
    "COSTPRICE" numeric, "COSTVALUE" numeric, "MATCHPRICE" numeric, "MARKETVALUE" numeric, "GAINLOSS" numeric,
    "PCTGAINLOSS" numeric)
LANGUAGE sql AS $$
    SELECT afacctno, symbol, trade, blocked, qtty, costprice, qtty * costprice, matchprice, qtty * matchprice,
           qtty * (matchprice - costprice),
           CASE WHEN costprice = 0 THEN 0 ELSE round((matchprice - costprice) * 100 / costprice, 2) END
    FROM (SELECT h.afacctno, h.symbol, h.trade, h.blocked, h.costprice, st.matchprice,
                 CASE WHEN upper(p_gettype) = 'W' THEN h.trade ELSE h.trade + h.blocked END AS qtty
          FROM bo.holdings h
          JOIN bo.subaccounts s ON s.afacctno = h.afacctno
          JOIN bo.customers c ON c.custid = s.custid
          JOIN bo.stocks st ON st.symbol = h.symbol
          WHERE c.custodycd = upper(p_custodycd)
            AND h.afacctno LIKE coalesce(nullif(p_afacctno, ''), '%')
            AND h.symbol LIKE upper(coalesce(nullif(trim(p_symbol), ''), '%'))) p
    ORDER BY afacctno, symbol
$$;

-- What the customer's assets are made of: the cash, then each stock at its market value, with its share.
CREATE FUNCTION se.getassetstructure(p_custodycd text, p_afacctno text, p_tlid text)
RETURNS TABLE ("Name" text, "Value" numeric, "Percent" numeric)
LANGUAGE sql AS $$
    WITH parts AS (
        SELECT 0 AS ord, 'Tiền' AS name, sum(m.balance) AS value
        FROM bo.cash m
        JOIN bo.subaccounts s ON s.afacctno = m.afacctno
        JOIN bo.customers c ON c.custid = s.custid
        WHERE c.custodycd = upper(p_custodycd) AND m.afacctno LIKE coalesce(nullif(p_afacctno, ''), '%')
        UNION ALL
        SELECT 1, h.symbol, sum((h.trade + h.blocked) * st.matchprice)
        FROM bo.holdings h
        JOIN bo.subaccounts s ON s.afacctno = h.afacctno
        JOIN bo.customers c ON c.custid = s.custid
        JOIN bo.stocks st ON st.symbol = h.symbol
        WHERE c.custodycd = upper(p_custodycd) AND h.afacctno LIKE coalesce(nullif(p_afacctno, ''), '%')
        GROUP BY h.symbol)
    SELECT name, value, CASE WHEN sum(value) OVER () = 0 THEN 0 ELSE round(value * 100 / sum(value) OVER (), 2) END
    FROM parts WHERE value IS NOT NULL
    ORDER BY ord, value DESC
$$;

-- Cash and investment summary of the customer's sub-accounts: cash, stocks at market value, debt, net assets
-- (term deposits included).
CREATE FUNCTION ci.getciaccount(p_custodycd text, p_afacctno text)
RETURNS TABLE ("AFACCTNO" varchar, "BALANCE" numeric, "HOLDBALANCE" numeric, "AVLBALANCE" numeric,
    "STOCKVALUE" numeric, "DEBT" numeric, "NAV" numeric)
LANGUAGE sql AS $$
    SELECT afacctno, balance, holdbalance, balance - holdbalance, stockvalue, debt, balance + stockvalue + td - debt
    FROM (SELECT m.afacctno, m.balance, m.holdbalance,
                 coalesce((SELECT sum((h.trade + h.blocked) * st.matchprice) FROM bo.holdings h
                           JOIN bo.stocks st ON st.symbol = h.symbol WHERE h.afacctno = m.afacctno), 0) AS stockvalue,
                 coalesce((SELECT sum(t.balance) FROM bo.tdmast t WHERE t.afacctno = m.afacctno), 0) AS td,
                 bo.debt(m.afacctno) AS debt
          FROM bo.cash m
          JOIN bo.subaccounts s ON s.afacctno = m.afacctno
          JOIN bo.customers c ON c.custid = s.custid
          WHERE c.custodycd = upper(p_custodycd) AND m.afacctno LIKE coalesce(nullif(p_afacctno, ''), '%')) a
    ORDER BY afacctno
$$;

-- Open positions (current holdings; the period does not narrow them) valued at the day's match price.
-- Get type 'W' counts only the shares free to withdraw, 'A' all of them.
CREATE FUNCTION se.get_open_portfolios(p_custodycd text, p_afacctno text, p_f_date text, p_t_date text,
    p_symbol text, p_gettype text)
RETURNS TABLE ("AFACCTNO" varchar, "SYMBOL" varchar, "QTTY" numeric, "COSTPRICE" numeric, "MATCHPRICE" numeric,
    "MARKETVALUE" numeric, "GAINLOSS" numeric)
LANGUAGE sql AS $$
    SELECT "AFACCTNO", "SYMBOL", "QTTY", "COSTPRICE", "MATCHPRICE", "MARKETVALUE", "GAINLOSS"
    FROM se.getporfolioinfo(p_custodycd, p_afacctno, p_symbol, p_gettype, '')
    WHERE "QTTY" > 0
$$;

-- Securities balance of a sub-account; record type '0' leaves out symbols with nothing held.
CREATE FUNCTION ht4b.get_seaccount_info(p_afacctno text, p_getfullrectype text)
RETURNS TABLE ("SYMBOL" varchar, "TRADE" numeric, "BLOCKED" numeric, "TOTAL" numeric, "COSTPRICE" numeric)
LANGUAGE sql AS $$
    SELECT symbol, trade, blocked, trade + blocked, costprice
    FROM bo.holdings
    WHERE afacctno = p_afacctno AND (p_getfullrectype <> '0' OR trade + blocked > 0)
    ORDER BY symbol
$$;

-- Portfolio of a sub-account at cost; the open position screen values it at the live prices.
CREATE FUNCTION ht4b.bd_get_portfolio(p_custodycd text, p_acctno text, p_symbol text)
RETURNS TABLE ("AFACCTNO" varchar, "SYMBOL" varchar, "QTTY" numeric, "COSTPRICE" numeric, "COSTVALUE" numeric)
LANGUAGE sql AS $$
    SELECT h.afacctno, h.symbol, h.trade + h.blocked, h.costprice, (h.trade + h.blocked) * h.costprice
    FROM bo.holdings h
    JOIN bo.subaccounts s ON s.afacctno = h.afacctno
    JOIN bo.customers c ON c.custid = s.custid
    WHERE c.custodycd = upper(p_custodycd) AND h.afacctno = p_acctno
      AND h.symbol LIKE upper(coalesce(nullif(trim(p_symbol), ''), '%'))
    ORDER BY h.symbol
$$;

-- The listed stocks with the day's prices, which the shell hands to the market data client at start.
CREATE FUNCTION ht4b.get_stock_list()
RETURNS TABLE ("SYMBOL" varchar, "NAME" text, "EXCHANGE" varchar, "REFPRICE" numeric, "CEILPRICE" numeric,
    "FLOORPRICE" numeric, "MATCHPRICE" numeric)
LANGUAGE sql AS $$
    SELECT symbol, name, exchange, refprice, ceilprice, floorprice, matchprice FROM bo.stocks ORDER BY symbol
$$;
