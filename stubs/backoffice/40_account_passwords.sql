-- Password changes (group HT4B). The new password arrives as plain text and is stored as its MD5
-- hash, the form the checks compare with.

-- Changes of a customer's information and passwords, as the change history shows them.
CREATE TABLE bo.infochanges
(
    custodycd   varchar(10) NOT NULL REFERENCES bo.customers (custodycd),
    changetime  timestamp NOT NULL DEFAULT localtimestamp,
    fieldname   text NOT NULL,
    oldvalue    text NOT NULL DEFAULT '',
    newvalue    text NOT NULL DEFAULT '',
    description text NOT NULL DEFAULT ''
);

CREATE FUNCTION ht4b.change_password(p_username text, p_pwtype text, p_password text,
    OUT p_err_code text, OUT p_err_message text)
LANGUAGE plpgsql AS $$
BEGIN
    IF p_pwtype = 'TRADINGPWD' THEN
        UPDATE bo.logins SET tradingpwd = md5(p_password) WHERE custodycd = upper(p_username);
    ELSIF p_pwtype = 'LOGINPWD' THEN
        UPDATE bo.logins SET loginpwd = md5(p_password) WHERE custodycd = upper(p_username);
    ELSE
        p_err_code := '-1'; p_err_message := 'Loại mật khẩu không hợp lệ'; RETURN;
    END IF;
    IF NOT FOUND THEN
        p_err_code := '-2'; p_err_message := 'Không tìm thấy tài khoản'; RETURN;
    END IF;
    INSERT INTO bo.infochanges (custodycd, fieldname, description)
    VALUES (upper(p_username), CASE p_pwtype WHEN 'LOGINPWD' THEN 'Mật khẩu đăng nhập' ELSE 'Mật khẩu đặt lệnh' END,
            'Đổi mật khẩu');
    p_err_code := '0'; p_err_message := '';
END
$$;

-- The SMS password, a secret of its own (seeded 111222 for every login), kept as its MD5 hash.
CREATE TABLE bo.smspins
(
    custodycd   varchar(10) PRIMARY KEY REFERENCES bo.logins (custodycd),
    pincode     char(32) NOT NULL
);
INSERT INTO bo.smspins SELECT custodycd, md5('111222') FROM bo.logins;

-- One row when the (MD5) SMS password is the customer's.
CREATE FUNCTION ht4b.check_pin_code(p_custodycd text, p_pin text)
RETURNS TABLE ("CUSTODYCD" varchar)
LANGUAGE sql AS $$
    SELECT custodycd FROM bo.smspins WHERE custodycd = upper(p_custodycd) AND pincode = p_pin
$$;

-- The caller reads no output; the result is '0', or '-2' for an unknown custody code.
CREATE FUNCTION ht4b.update_pincode(p_pin text, p_custodycd text)
RETURNS text
LANGUAGE plpgsql AS $$
BEGIN
    UPDATE bo.smspins SET pincode = md5(p_pin) WHERE custodycd = upper(p_custodycd);
    IF NOT FOUND THEN
        RETURN '-2';
    END IF;
    INSERT INTO bo.infochanges (custodycd, fieldname, description)
    VALUES (upper(p_custodycd), 'Mật khẩu SMS', 'Đổi mật khẩu');
    RETURN '0';
END
$$;
