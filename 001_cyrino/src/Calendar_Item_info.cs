using System;
using System.Drawing.Drawing2D;

namespace cyrino
{
    /// <summary>
    /// 日历(talvefen_Calendar)中的一条日程, 由 nxydll._talvefenCalendar_Add 保存到 TXL_Calendar, _talvefenCalendar_Load 读出.
    /// </summary>
    class Calendar_Item_info
    {
        public Guid _id;
        public DateTime _StartTime;
        public DateTime _EndTime;
        public DateTime _spanTime;
        /// <summary>日程所属用户编号</summary>
        public string _user;
        /// <summary>是否公开给 _user_list 中的用户</summary>
        public bool _is_publice;
        public string _user_list;
        public string _Text;
        #region 显示样式
        /// <summary>背景颜色名称</summary>
        public string _bkColor;
        /// <summary>背景线条样式, 按名称保存</summary>
        public HatchStyle _backLine;
        public int _A;
        public int _R;
        public int _G;
        public int _B;
        public int _mode;
        #endregion
        public bool _is_lock;
    }
}
