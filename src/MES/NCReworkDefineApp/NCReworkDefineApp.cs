/*
 * Builds SQL queries over the detail and main list tables, runs them through the remoting proxy
 * and returns the results as DataTables: a grouped per-order summary for location type 'SH', and a
 * per-carton detail for one order.
 */
using ApServerProvider;
using System;
using System.Data;

namespace Com.Garravik.MES.App
{
    public class NCReworkDefineApp : BaseApp
    {
        #region Constructor

        public NCReworkDefineApp(RemotingProxy remotingProxy) : base(remotingProxy)
        {
            TABLE_NAME = "[g_nc_listDetail]";
            PK_NAME = "order_no";
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// 從服務器上獲取所有數據
        /// </summary>
        public override DataTable GetAll(RemotingProxy.RecordStatus status)
        {
            // Filtering on c in the WHERE clause drops rows with no matching 'SH' location.
            // Quantity is summed per order, date, type, location, lot and part, and only enabled
            // rows are included.
            string SQLStr = @"select d.part_no part_no,sum(qty) qty,b.type_code type_code,a.lot_no lot_no,
 a.create_ymd create_ymd,c.locate_desc locate_desc,a.order_no order_no
  from [g_nc_listDetail] a

  left join [g_nc_listMain] b on a.order_no=b.order_no
left join [sys_locate]    c on c.locate_type=b.type_code
left join [sys_part] d on d.part_id=a.part_id
where  c.locate_type='SH'
and a. enabled='Y'
 group by a.order_no,a.create_ymd,b.type_code,c.locate_desc,a.lot_no,d.part_no";
            return _remotingProxy.GetDataTable(SQLStr);
        }


        public DataTable Getg_Workorder_Detail(string order_no)
        {
            // Single quotes are doubled, so O'1 becomes 'O''1', and a null order number queries
            // for an empty order_no.
            string SQLStr = @"select a.carton_no carton_no,a.lot_no lot_no,a.qty qty,a.order_no order_no, c.part_no part_no,c.part_spec part_spec,d.vendor_name vendor_name 
 from [g_nc_listDetail] a
left join [g_nc_listMain] b on a.order_no=b.order_no
 left join [sys_part] c on c.part_id=a.part_id
left join [sys_vendor] d on a.vendor_id=d.vendor_id
where a.order_no='" + (order_no ?? string.Empty).Replace("'", "''") + "' ";
            return _remotingProxy.GetDataTable(SQLStr);
        }
        #endregion
    }
}
