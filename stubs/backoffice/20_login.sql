-- Login and session functions (group HT4B).
CREATE FUNCTION ht4b.check_login_password(susername text, spassword text)
RETURNS TABLE ("CUSTODYCD" varchar, "CUSTID" varchar, "FULLNAME" text, "TOKENID" varchar, "AUTHTYPE" varchar)
LANGUAGE sql AS $$
    SELECT c.custodycd, c.custid, c.fullname, l.tokenid, l.authtype
    FROM bo.logins l JOIN bo.customers c ON c.custodycd = l.custodycd
    WHERE l.custodycd = upper(susername) AND l.loginpwd = spassword AND l.status = 'A'
$$;

CREATE FUNCTION ht4b.check_sms_password(susername text, stradingpassword text)
RETURNS TABLE ("CUSTODYCD" varchar, "CUSTID" varchar, "FULLNAME" text, "TOKENID" varchar, "AUTHTYPE" varchar)
LANGUAGE sql AS $$
    SELECT c.custodycd, c.custid, c.fullname, l.tokenid, l.authtype
    FROM bo.logins l JOIN bo.customers c ON c.custodycd = l.custodycd
    WHERE l.custodycd = upper(susername) AND l.tradingpwd = stradingpassword AND l.status = 'A'
$$;

CREATE FUNCTION ht4b.get_session_params()
RETURNS TABLE ("CURRDATE" text, "DRATEADVANCE" numeric, "PAYMENTCYCLE" integer, "RCVCASHTIME" varchar, "RCVSECTIME" varchar)
LANGUAGE sql AS $$
    SELECT to_char(currdate, 'DD/MM/YYYY'), drateadvance, paymentcycle, rcvcashtime, rcvsectime FROM bo.sysparams
$$;
