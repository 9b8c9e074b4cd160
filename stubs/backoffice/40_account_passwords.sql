-- Password changes (group HT4B). The new password arrives as plain text and is stored as its MD5
-- hash, the form the checks compare with.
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
    p_err_code := '0'; p_err_message := '';
END
$$;
