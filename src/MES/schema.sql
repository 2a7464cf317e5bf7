create table g_nc_listMain (order_no, type_code);
create table g_nc_listDetail (order_no, carton_no, lot_no, part_id, vendor_id, qty, create_ymd, enabled);
create table sys_locate (locate_type, locate_desc);
create table sys_part (part_id, part_no, part_spec);
create table sys_vendor (vendor_id, vendor_name);
