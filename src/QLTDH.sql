-- Schema and plain seed data of QLTDH.db: sqlite3 QLTDH.db < QLTDH.sql
CREATE TABLE CTDT (MaCTDT TEXT PRIMARY KEY, TenCTDT TEXT NOT NULL);
CREATE TABLE NhomMon (MaNhomMon TEXT PRIMARY KEY, TenNhomMon TEXT NOT NULL);
CREATE TABLE HocKy (MaHocKy TEXT PRIMARY KEY, TenHocKy TEXT NOT NULL);
CREATE TABLE MonHoc (
    MaMonHoc TEXT PRIMARY KEY,
    TenMonHoc TEXT NOT NULL,
    SoTinChi INTEGER NOT NULL,
    MaNhomMon TEXT NOT NULL REFERENCES NhomMon (MaNhomMon));
CREATE TABLE CTCTDT (
    MaCTCTDT TEXT PRIMARY KEY,
    MaCTDT TEXT NOT NULL REFERENCES CTDT (MaCTDT),
    MaMonHoc TEXT NOT NULL REFERENCES MonHoc (MaMonHoc),
    MaHocKy TEXT REFERENCES HocKy (MaHocKy));

INSERT INTO NhomMon VALUES ('BB', 'Bắt buộc'), ('TC', 'Tự chọn');
INSERT INTO HocKy VALUES ('HK01', 'HK1'), ('HK02', 'HK2'), ('HK03', 'HK3'), ('HK04', 'HK4'), ('HK05', 'HK5'),
    ('HK06', 'HK6'), ('HK07', 'HK7'), ('HK08', 'HK8'), ('HK09', 'HK9');
INSERT INTO CTDT VALUES ('CNTT', 'Công Nghệ Thông Tin'), ('KTPM', 'Kỹ Thuật Phần Mềm');
INSERT INTO MonHoc VALUES
    ('MH001', 'Toán Cao Cấp', 3, 'BB'),
    ('MH002', 'Lập Trình C', 4, 'BB'),
    ('MH003', 'Cơ Sở Dữ Liệu', 3, 'BB'),
    ('MH004', 'Cấu Trúc Dữ Liệu', 3, 'BB'),
    ('MH005', 'Trí Tuệ Nhân Tạo', 3, 'TC'),
    ('MH006', 'Đồ Họa Máy Tính', 3, 'TC'),
    ('MH007', 'An Toàn Thông Tin', 2, 'TC');
INSERT INTO CTCTDT VALUES
    ('CTCTDT00001', 'CNTT', 'MH001', 'HK01'),
    ('CTCTDT00002', 'CNTT', 'MH005', 'HK03'),
    ('CTCTDT00003', 'KTPM', 'MH002', 'HK02');
