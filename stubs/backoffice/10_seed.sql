-- Seed rows. Passwords are stored as md5 hex; every seeded user has login password 123456 and trading PIN 654321.
INSERT INTO bo.sysparams VALUES (current_date, 360, 2, 'DN', 'T2');

INSERT INTO bo.customers (custid, custodycd, fullname, idcode, iddate, idplace, birthdate, sex, address, phone, mobile, email) VALUES
    ('0001000001', '001C000001', 'Nguyen Van An', '012345678', '2015-03-10', 'Ha Noi', '1980-05-20', 'M', '12 Hang Bai, Hoan Kiem, Ha Noi', '02438250001', '0912000001', 'an.nguyen@mail.example'),
    ('0001000002', '001C000002', 'Tran Thi Binh', '023456789', '2016-07-22', 'TP HCM', '1985-11-02', 'F', '45 Le Loi, Quan 1, TP HCM', '02838250002', '0912000002', 'binh.tran@mail.example'),
    ('0001000003', '001C000003', 'Le Van Cuong', '034567890', '2018-01-15', 'Da Nang', '1990-02-14', 'M', '8 Bach Dang, Hai Chau, Da Nang', '02363825003', '0912000003', 'cuong.le@mail.example');

INSERT INTO bo.subaccounts (afacctno, custid, type, description) VALUES
    ('0001000011', '0001000001', 'NORMAL', 'Normal account'),
    ('0001000012', '0001000001', 'MARGIN', 'Margin account'),
    ('0001000021', '0001000002', 'NORMAL', 'Normal account'),
    ('0001000022', '0001000002', 'MARGIN', 'Margin account'),
    ('0001000031', '0001000003', 'NORMAL', 'Normal account'),
    ('0001000032', '0001000003', 'MARGIN', 'Margin account');

INSERT INTO bo.logins (custodycd, loginpwd, tradingpwd, tokenid, authtype) VALUES
    ('001C000001', md5('123456'), md5('654321'), '', 'PASS'),
    ('001C000002', md5('123456'), md5('654321'), 'TK0000002', 'TOKEN'),
    ('001C000003', md5('123456'), md5('654321'), 'MX0000003', 'MATRIX');
