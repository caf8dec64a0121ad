-- 走行データ (tblTr)、設定 (tblPswd、1 行)、mstK2 / mstK3。
-- tblPswd は 19 列で始まり、初回起動時に Main_Load が nick, city, rnkid, bumon を加える。
CREATE TABLE tblTr (ID integer PRIMARY KEY, rdate datetime, distance double, mem text, webID integer, upflg bit, delflg bit, round integer);
CREATE TABLE tblPswd (ID integer PRIMARY KEY, ftn text, fw integer, fh integer, fl integer, ft integer, w1 integer, w2 integer, w3 integer, w4 integer, ftst integer, colnum integer, colname text, stx integer, sty integer, wakuFlg bit, iconname text, round integer, pswd text);
INSERT INTO tblPswd VALUES (1, '', 1, 0, 0, 0, 3, 0, 643, 574, 0, NULL, '', 0, 0, 1, '', 1, '');
CREATE TABLE mstK2 (ID integer PRIMARY KEY);
CREATE TABLE mstK3 (ID integer PRIMARY KEY);
