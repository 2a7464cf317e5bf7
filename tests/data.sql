insert into sys_locate values ('SH', 'Rework shop'), ('WH', 'Warehouse');
insert into sys_part values (1, 'P-100', 'Bolt M6');
insert into sys_vendor values (7, 'Acme');
insert into g_nc_listMain values ('A', 'SH'), ('B', 'WH');
insert into g_nc_listDetail values ('A', 'C1', 'L1', 1, 7, 2, '2026-12-01', 'Y'),
('A', 'C2', 'L1', 1, null, 3, '2026-12-01', 'Y'),
('A', 'C3', 'L1', 1, 7, 40, '2026-12-01', 'N'),
('B', 'C4', 'L2', 1, 7, 9, '2026-12-02', 'Y');
