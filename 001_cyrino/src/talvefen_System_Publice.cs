/*
 * Keeps process-wide settings and session values in private static fields. Each field is exposed
 * through a public static property whose getter and setter read and write it directly, with no
 * checks. The string fields start empty and the booleans start at fixed values, while the
 * ArrayList field starts null until it is assigned through _dj_Menu_no_run. _is_dj_Menu_no_run
 * tests membership in that list, so the list must be assigned before that method is called. A
 * block of string constants supplies column names for a detail grid.
 */
using System;
using System.Linq;
namespace cyrino
{
	/// <summary>
	/// Every member is static, so any instance of this class carries no state of its own, and all
	/// callers share one copy of each value.
	/// </summary>
	class talvefen_System_Publice
	{
		
		/// <summary>
		/// String fields are initialised to empty, so a getter read before its setter returns an
		/// empty string rather than null.
		/// </summary>
		private static string __talvefen_strconn = "";
		
		private static string __talvefen_isuser = "";
		
		private static string __talvefen_title = "";
		
		private static string __talvefen_data_user = "";
		
		private static string __talvefen_data_pass = "";
		
		private static string __talvefen_data_database = "";
		
		private static string __talvefen_data_ip = "";
		
		private static string __talvefen_default_hw = "";
		
		private static string __talvefen_UserName = "";
		
		private static string __user_nid = "";
		
		private static string __user_menu_nid = "";
		
		private static string __user_Bh = "";
		
		/// <summary>
		/// Starts true, so talvefen_Is_Reg reads true until something sets it otherwise.
		/// </summary>
		private static bool __talvefen_Is_Reg = true;
		
		private static string __talvefen_MacAddress = "";
		
		/// <summary>
		/// Starts false, unlike __talvefen_Is_Reg.
		/// </summary>
		private static bool is_nxybcceReg = false;
		
		private static string nxyzcmc = "";
		
		private static string nxyzds = "";
		
		private static string nxychp = "";
		
		private static bool __Windowss = false;
		
		private static string __HostName = "";
		
		private static string __IpAddress = "";
		
		/// <summary>
		/// Has no initializer, so it stays null until _dj_Menu_no_run is assigned.
		/// </summary>
		private static System.Collections.ArrayList __Dj_Menu_no_run;
		
		private static bool __Is_MDI = false;
		/// <summary>
		/// Like every setter here, this stores the value exactly as given, so assigning null
		/// replaces the empty default.
		/// </summary>
		public static string talvefen_strconn
		{
			get
			{
				return talvefen_System_Publice.__talvefen_strconn;
			}
			set
			{
				talvefen_System_Publice.__talvefen_strconn = value;
			}
		}
		
		public static string _IsUser
		{
			get
			{
				return talvefen_System_Publice.__talvefen_isuser;
			}
			set
			{
				talvefen_System_Publice.__talvefen_isuser = value;
			}
		}
		
		public static string _Title
		{
			get
			{
				return talvefen_System_Publice.__talvefen_title;
			}
			set
			{
				talvefen_System_Publice.__talvefen_title = value;
			}
		}
		
		public static string _Data_User
		{
			get
			{
				return talvefen_System_Publice.__talvefen_data_user;
			}
			set
			{
				talvefen_System_Publice.__talvefen_data_user = value;
			}
		}
		
		public static string _Data_Pass
		{
			get
			{
				return talvefen_System_Publice.__talvefen_data_pass;
			}
			set
			{
				talvefen_System_Publice.__talvefen_data_pass = value;
			}
		}
		
		public static string _Data_Database
		{
			get
			{
				return talvefen_System_Publice.__talvefen_data_database;
			}
			set
			{
				talvefen_System_Publice.__talvefen_data_database = value;
			}
		}
		
		public static string _Data_Ip
		{
			get
			{
				return talvefen_System_Publice.__talvefen_data_ip;
			}
			set
			{
				talvefen_System_Publice.__talvefen_data_ip = value;
			}
		}
		
		public static string talvefen_Default_Hw
		{
			get
			{
				return talvefen_System_Publice.__talvefen_default_hw;
			}
			set
			{
				talvefen_System_Publice.__talvefen_default_hw = value;
			}
		}
		
		public static string talvefen_UserName
		{
			get
			{
				return talvefen_System_Publice.__talvefen_UserName;
			}
			set
			{
				talvefen_System_Publice.__talvefen_UserName = value;
			}
		}
		
		public static string user_nid
		{
			get
			{
				return talvefen_System_Publice.__user_nid;
			}
			set
			{
				talvefen_System_Publice.__user_nid = value;
			}
		}
		
		public static string user_menu_nid
		{
			get
			{
				return talvefen_System_Publice.__user_menu_nid;
			}
			set
			{
				talvefen_System_Publice.__user_menu_nid = value;
			}
		}
		
		public static string user_Bh
		{
			get
			{
				return talvefen_System_Publice.__user_Bh;
			}
			set
			{
				talvefen_System_Publice.__user_Bh = value;
			}
		}
		
		public static bool talvefen_Is_Reg
		{
			get
			{
				return talvefen_System_Publice.__talvefen_Is_Reg;
			}
			set
			{
				talvefen_System_Publice.__talvefen_Is_Reg = value;
			}
		}
		
		public static string talvefen_MacAddress
		{
			get
			{
				return talvefen_System_Publice.__talvefen_MacAddress;
			}
			set
			{
				talvefen_System_Publice.__talvefen_MacAddress = value;
			}
		}
		
		public static bool _is_nxybcceReg
		{
			get
			{
				return talvefen_System_Publice.is_nxybcceReg;
			}
			set
			{
				talvefen_System_Publice.is_nxybcceReg = value;
			}
		}
		
		/// <summary>
		/// This property wraps field nxychp, whose letters differ from the property name, so search
		/// by the field name when tracing uses.
		/// </summary>
		public static string _nxycph
		{
			get
			{
				return talvefen_System_Publice.nxychp;
			}
			set
			{
				talvefen_System_Publice.nxychp = value;
			}
		}
		
		public static string _nxyzds
		{
			get
			{
				return talvefen_System_Publice.nxyzds;
			}
			set
			{
				talvefen_System_Publice.nxyzds = value;
			}
		}
		
		/// <summary>
		/// This property wraps field nxyzcmc, whose name ends in a different letter from the
		/// property name.
		/// </summary>
		public static string _nxyzcmx
		{
			get
			{
				return talvefen_System_Publice.nxyzcmc;
			}
			set
			{
				talvefen_System_Publice.nxyzcmc = value;
			}
		}
		
		public static bool _Windowss
		{
			get
			{
				return talvefen_System_Publice.__Windowss;
			}
			set
			{
				talvefen_System_Publice.__Windowss = value;
			}
		}
		
		public static string _HostName
		{
			get
			{
				return talvefen_System_Publice.__HostName;
			}
			set
			{
				talvefen_System_Publice.__HostName = value;
			}
		}
		
		public static string _IpAddress
		{
			get
			{
				return talvefen_System_Publice.__IpAddress;
			}
			set
			{
				talvefen_System_Publice.__IpAddress = value;
			}
		}
		
		/// <summary>
		/// The setter keeps the caller's list reference, so later Add or Remove calls on that list
		/// change what _is_dj_Menu_no_run reports without another assignment.
		/// </summary>
		public static System.Collections.ArrayList _dj_Menu_no_run
		{
			get
			{
				return talvefen_System_Publice.__Dj_Menu_no_run;
			}
			set
			{
				talvefen_System_Publice.__Dj_Menu_no_run = value;
			}
		}
		
		/// <summary>
		/// Returns whether the exact string is in the list, using ArrayList.Contains, which
		/// compares with Equals. For a list holding "Menu1", "Menu1" gives true but "menu1" gives
		/// false, because string equality is case-sensitive.
		/// </summary>
		public static bool _is_dj_Menu_no_run(string menuname)
		{
			bool result;
			// This throws NullReferenceException if _dj_Menu_no_run was never assigned, so the
			// list must be set first.
			if (talvefen_System_Publice.__Dj_Menu_no_run.Contains(menuname))
			{
				result = true;
			}
			else
			{
				result = false;
			}
			return result;
		}
		
		public static bool _Is_MDI
		{
			get
			{
				return talvefen_System_Publice.__Is_MDI;
			}
			set
			{
				talvefen_System_Publice.__Is_MDI = value;
			}
		}

		#region 单据明细列名
		/// <summary>
		/// Column names of the voucher detail grid, read by the grid's calculations. The schema
		/// script creates the detail tables with these names.
		/// </summary>
		public const string talvefen_sl_数量 = "sl";
		/// <summary>
		/// These are compile-time constants, which are copied into any calling assembly. Changing a
		/// value therefore means rebuilding those callers and keeping the table columns matching.
		/// The name part does not always equal the value: this constant holds 单价, but
		/// talvefen_sl_数量 holds sl.
		/// </summary>
		public const string talvefen_jg_单价 = "单价";
		public const string talvefen_je_金额 = "金额";
		public const string talvefen_sljzh_实际金额 = "sljzh";
		public const string talvefen_shul_实际数量 = "shul";
		public const string talvefen_jj_金价 = "jj";
		public const string talvefen_jjje_金价金额 = "jjje";
		public const string talvefen_jjshul_金价数量 = "jjshul";
		/// <summary>
		/// talvefen_jjshul_金价数量, talvefen_jslzh_金价数量 and talvefen_jjslzh_金价数量 share a name suffix
		/// but hold three different column names, so pick the constant by its value.
		/// </summary>
		public const string talvefen_jslzh_金价数量 = "jslzh";
		public const string talvefen_jjslzh_金价数量 = "jjslzh";
		public const string talvefen_jshl_换算1 = "jshl";
		public const string talvefen_zhd_转换点 = "zhd";
		/// <summary>
		/// This constant shares the talvefen_sl_ prefix with talvefen_sl_数量 but names a different
		/// column, ycsl rather than sl.
		/// </summary>
		public const string talvefen_sl_移出数量 = "ycsl";
		public const string talvefen_sl_移入数量 = "yrsl";
		public const string talvefen_ycksl_远程库存数量 = "ycksl";
		public const string talvefen_bfkw_库位 = "bfkw";
		public const string talvefen_txm_条形码 = "txm";
		public const string talvefen_txm_hwbh = "txm_hwbh";
		public const string talvefen_wlmc_物料名称 = "wlmc";
		#endregion
	}
}
