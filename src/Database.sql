-- The program's database (PostgreSQL): users, the menu and each user's rights, with seed data.
CREATE TABLE users (user_id int PRIMARY KEY, user_name text UNIQUE NOT NULL, password text NOT NULL, full_name text NOT NULL);
-- menu_type is the number that the main window asks for (1): other types are not shown.
CREATE TABLE menu_parent (menu_id int PRIMARY KEY, name_menu text NOT NULL, menu_type int NOT NULL);
CREATE TABLE menu_group (group_menu_id text PRIMARY KEY, menu_id int NOT NULL REFERENCES menu_parent, name_group text NOT NULL);
-- A button: the screen it opens is the type <module>.GUI.<form> in <module>.dll; an empty form opens nothing.
CREATE TABLE menu (id_menu int PRIMARY KEY, group_menu_id text NOT NULL REFERENCES menu_group, name_menu text NOT NULL,
    picture text NOT NULL, module text NOT NULL, form text NOT NULL);
CREATE TABLE user_menu (user_id int REFERENCES users, id_menu int REFERENCES menu, PRIMARY KEY (user_id, id_menu));

INSERT INTO users VALUES (1, 'admin', 'admin', 'Nguyễn Văn An'), (2, 'nhanvien', '123', 'Trần Thị Bình');
INSERT INTO menu_parent VALUES (1, 'Kho', 1), (2, 'Hệ thống', 1), (3, 'Báo cáo', 2);
INSERT INTO menu_group VALUES ('G1', 1, 'Nhập xuất'), ('G2', 1, 'Kiểm kê'), ('G3', 2, 'Danh mục'), ('G4', 3, 'Tổng hợp');
INSERT INTO menu VALUES
    (1, 'G1', 'Phiếu nhập', 'nhap.png', 'Kho', 'UC_A'),
    (2, 'G1', 'Phiếu xuất', 'xuat.png', 'Kho', ''),
    (3, 'G2', 'Kiểm kê kho', 'kiemke.png', 'Kho', 'UC_A'),
    (4, 'G3', 'Danh mục hàng', 'danhmuc.png', 'Kho', 'UC_DanhMuc'),
    (5, 'G4', 'Báo cáo tồn', 'nhap.png', 'Kho', 'UC_A');
-- Nobody has a right in Kiểm kê (G2), so it stays an empty group.
INSERT INTO user_menu VALUES (1, 1), (1, 2), (1, 4), (1, 5), (2, 1);
