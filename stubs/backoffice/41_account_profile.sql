-- Account profile (group HT4B, BOData): personal and contact information, its change, the change
-- history (bo.infochanges, 40_account_passwords.sql) and the sign-in history.

-- Contact details bo.customers does not hold.
CREATE TABLE bo.cfcontacts
(
    custid      varchar(10) PRIMARY KEY REFERENCES bo.customers,
    mobilesms   varchar(20) NOT NULL DEFAULT '',
    coaddress   text NOT NULL DEFAULT '',
    cophone     varchar(20) NOT NULL DEFAULT ''
);
INSERT INTO bo.cfcontacts VALUES
    ('0001000001', '0912000001', '25 Ly Thuong Kiet, Hoan Kiem, Ha Noi', '02439360001'),
    ('0001000002', '0912000002', '', ''),
    ('0001000003', '0912000003', '', '');

-- Sign-ins: the shell records each attempt (ht4b.insert_login_history), the check itself records nothing.
CREATE TABLE bo.loginhistory
(
    custodycd   varchar(10) NOT NULL REFERENCES bo.logins (custodycd),
    logintime   timestamp NOT NULL,
    ipaddress   varchar(40) NOT NULL,
    channel     text NOT NULL,
    status      text NOT NULL
);
INSERT INTO bo.loginhistory VALUES
    ('001C000001', current_date - 20 + time '08:45:10', '10.0.12.34', 'Home Trading', 'Thành công'),
    ('001C000001', current_date - 3 + time '09:02:41', '10.0.12.34', 'Home Trading', 'Sai mật khẩu'),
    ('001C000001', current_date - 3 + time '09:03:05', '10.0.12.34', 'Home Trading', 'Thành công'),
    ('001C000001', current_date - 1 + time '14:20:00', '10.0.12.51', 'Trực tuyến', 'Thành công'),
    ('001C000002', current_date - 2 + time '10:15:00', '10.0.13.7', 'Home Trading', 'Thành công');

INSERT INTO bo.infochanges (custodycd, changetime, fieldname, oldvalue, newvalue, description) VALUES
    ('001C000001', current_date - 12 + time '10:30:00', 'Điện thoại', '02438250000', '02438250001', 'Tại quầy');

CREATE FUNCTION ht4b.get_personal_info(p_custodycd text)
RETURNS TABLE ("CUSTID" varchar, "CUSTODYCD" varchar, "FULLNAME" text, "IDCODE" varchar, "IDDATE" text, "IDPLACE" text,
    "BIRTHDATE" text, "SEX" text, "ADDRESS" text, "PHONE" varchar, "MOBILE" varchar, "MOBILESMS" varchar, "EMAIL" text,
    "COADDRESS" text, "COPHONE" varchar)
LANGUAGE sql AS $$
    SELECT c.custid, c.custodycd, c.fullname, c.idcode, to_char(c.iddate, 'DD/MM/YYYY'), c.idplace,
           to_char(c.birthdate, 'DD/MM/YYYY'), CASE c.sex WHEN 'M' THEN 'Nam' WHEN 'F' THEN 'Nữ' ELSE '' END,
           c.address, c.phone, c.mobile, coalesce(x.mobilesms, ''), c.email, coalesce(x.coaddress, ''), coalesce(x.cophone, '')
    FROM bo.customers c LEFT JOIN bo.cfcontacts x ON x.custid = c.custid
    WHERE c.custodycd = upper(p_custodycd)
$$;

-- The contact details a customer may change.
CREATE FUNCTION bodata.check_cfcontact(p_custid text)
RETURNS TABLE ("ADDRESS" text, "PHONE" varchar, "MOBILE" varchar, "MOBILESMS" varchar, "EMAIL" text,
    "COADDRESS" text, "COPHONE" varchar)
LANGUAGE sql AS $$
    SELECT c.address, c.phone, c.mobile, coalesce(x.mobilesms, ''), c.email, coalesce(x.coaddress, ''), coalesce(x.cophone, '')
    FROM bo.customers c LEFT JOIN bo.cfcontacts x ON x.custid = c.custid
    WHERE c.custid = p_custid
$$;

-- Writes the contact details and records each value that changed.
CREATE FUNCTION ht4b.update_cfmast(p_custodycd text, p_custid text, p_address text, p_phone text, p_mobile text,
    p_mobilesms text, p_coaddress text, p_cophone text, p_email text, p_desc text,
    OUT p_err_code text, OUT p_err_message text)
LANGUAGE plpgsql AS $$
DECLARE
    old record;
BEGIN
    SELECT * INTO old FROM bodata.check_cfcontact(p_custid) o
    WHERE EXISTS (SELECT 1 FROM bo.customers WHERE custid = p_custid AND custodycd = upper(p_custodycd) AND status = 'A');
    IF NOT FOUND THEN
        p_err_code := '-2'; p_err_message := 'Không tìm thấy tài khoản'; RETURN;
    END IF;
    UPDATE bo.customers SET address = p_address, phone = p_phone, mobile = p_mobile, email = p_email WHERE custid = p_custid;
    INSERT INTO bo.cfcontacts VALUES (p_custid, p_mobilesms, p_coaddress, p_cophone)
    ON CONFLICT (custid) DO UPDATE SET mobilesms = EXCLUDED.mobilesms, coaddress = EXCLUDED.coaddress, cophone = EXCLUDED.cophone;
    INSERT INTO bo.infochanges (custodycd, fieldname, oldvalue, newvalue, description)
    SELECT upper(p_custodycd), f.name, f.oldvalue, f.newvalue, coalesce(p_desc, '')
    FROM (VALUES ('Địa chỉ', old."ADDRESS", p_address), ('Điện thoại', old."PHONE", p_phone),
                 ('Di động', old."MOBILE", p_mobile), ('Di động nhận SMS', old."MOBILESMS", p_mobilesms),
                 ('Địa chỉ liên hệ', old."COADDRESS", p_coaddress), ('Điện thoại liên hệ', old."COPHONE", p_cophone),
                 ('Email', old."EMAIL", p_email)) AS f (name, oldvalue, newvalue)
    WHERE f.oldvalue IS DISTINCT FROM f.newvalue;
    p_err_code := '0'; p_err_message := '';
END
$$;

CREATE FUNCTION ht4b.get_change_info_history(p_custodycd text, p_fromdate text, p_todate text)
RETURNS TABLE ("CHANGETIME" text, "FIELDNAME" text, "OLDVALUE" text, "NEWVALUE" text, "DESCRIPTION" text)
LANGUAGE sql AS $$
    SELECT to_char(changetime, 'DD/MM/YYYY HH24:MI:SS'), fieldname, oldvalue, newvalue, description
    FROM bo.infochanges
    WHERE custodycd = upper(p_custodycd)
      AND changetime::date BETWEEN to_date(p_fromdate, 'DD/MM/YYYY') AND to_date(p_todate, 'DD/MM/YYYY')
    ORDER BY changetime DESC
$$;

CREATE FUNCTION ht4b.get_login_history(p_userid text, p_fromdate text, p_todate text)
RETURNS TABLE ("LOGINTIME" text, "IPADDRESS" varchar, "CHANNEL" text, "STATUS" text)
LANGUAGE sql AS $$
    SELECT to_char(logintime, 'DD/MM/YYYY HH24:MI:SS'), ipaddress, channel, status
    FROM bo.loginhistory
    WHERE custodycd = upper(p_userid)
      AND logintime::date BETWEEN to_date(p_fromdate, 'DD/MM/YYYY') AND to_date(p_todate, 'DD/MM/YYYY')
    ORDER BY logintime DESC
$$;

-- Records a sign-in attempt of the login dialog, accepted (Y) or refused, from the channel (SA/VIA code)
-- at the caller's address; an unknown user name records nothing. The result is '0'.
CREATE FUNCTION ht4b.insert_login_history(p_username text, p_accepted text, p_via text)
RETURNS text
LANGUAGE sql AS $$
    INSERT INTO bo.loginhistory
    SELECT custodycd, localtimestamp, coalesce(host(inet_client_addr()), ''),
           (SELECT cdcontent FROM bo.allcode WHERE cdtype = 'SA' AND cdname = 'VIA' AND cdval = p_via),
           CASE p_accepted WHEN 'Y' THEN 'Thành công' ELSE 'Sai mật khẩu' END
    FROM bo.logins WHERE custodycd = upper(p_username);
    SELECT '0'
$$;
