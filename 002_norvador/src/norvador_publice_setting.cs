/*
 * Holds application-wide settings and session values as static fields behind static properties, so
 * every part of the program reads and writes one shared copy for the whole process. Strings start
 * empty and flags start false until a caller assigns them. Every setter stores its value unchanged
 * except _SqlTimeOut, which enforces a lower bound.
 */
using System.Windows.Forms;

namespace norvador
{
	internal class norvador_publice_setting
	{
		private static string ClientID = "";

		private static string server_s = "";

		private static string server_l = "";

		private static string server_Current = "";

		private static string title = "";

		/// <summary>
		/// The four flags from here down all default to false.
		/// </summary>
		private static bool is_local = false;

		private static bool is_time = false;

		private static bool is_s_data = false;

		private static bool is_s_update = false;

		private static string username = "";

		private static string userbh = "";

		private static string usernid = "";

		private static string spkfk_get_sql = "";

		/// <summary>
		/// Starts at 120 and, once set through _SqlTimeOut, can never drop below 30.
		/// </summary>
		private static int SqlTimeOut = 120;

		/// <summary>
		/// Backs the _dj_Guid property; the field and property names differ.
		/// </summary>
		private static string jd_grid = "";

		private static string djbh_pos = "";

		private static string pos_print = "";

		public static string _ClientID
		{
			get
			{
				return ClientID;
			}
			set
			{
				ClientID = value;
			}
		}

		public static string _server_s
		{
			get
			{
				return server_s;
			}
			set
			{
				server_s = value;
			}
		}

		public static string _server_l
		{
			get
			{
				return server_l;
			}
			set
			{
				server_l = value;
			}
		}

		public static string _server_Current
		{
			get
			{
				return server_Current;
			}
			set
			{
				server_Current = value;
			}
		}

		public static string _Title
		{
			get
			{
				return title;
			}
			set
			{
				title = value;
			}
		}

		public static bool _is_local
		{
			get
			{
				return is_local;
			}
			set
			{
				is_local = value;
			}
		}

		public static bool _is_time
		{
			get
			{
				return is_time;
			}
			set
			{
				is_time = value;
			}
		}

		public static bool _is_s_data
		{
			get
			{
				return is_s_data;
			}
			set
			{
				is_s_data = value;
			}
		}

		public static bool _is_s_update
		{
			get
			{
				return is_s_update;
			}
			set
			{
				is_s_update = value;
			}
		}

		public static string _username
		{
			get
			{
				return username;
			}
			set
			{
				username = value;
			}
		}

		public static string _userbh
		{
			get
			{
				return userbh;
			}
			set
			{
				userbh = value;
			}
		}

		public static string _usernid
		{
			get
			{
				return usernid;
			}
			set
			{
				usernid = value;
			}
		}

		public static string _spkfk_get_sql
		{
			get
			{
				return spkfk_get_sql;
			}
			set
			{
				spkfk_get_sql = value;
			}
		}

		public static int _SqlTimeOut
		{
			get
			{
				return SqlTimeOut;
			}
			set
			{
				// Values of 30 or less are raised to 30: setting 10 or -5 stores 30, setting 30
				// stores 30, and setting 45 stores 45. There is no upper limit.
				if (value > 30)
				{
					SqlTimeOut = value;
				}
				else
				{
					SqlTimeOut = 30;
				}
			}
		}

		public static string _dj_Guid
		{
			get
			{
				return jd_grid;
			}
			set
			{
				jd_grid = value;
			}
		}

		public static string _djbh_pos
		{
			get
			{
				return djbh_pos;
			}
			set
			{
				djbh_pos = value;
			}
		}

		public static string _pos_print
		{
			get
			{
				return pos_print;
			}
			set
			{
				pos_print = value;
			}
		}
	}
}
