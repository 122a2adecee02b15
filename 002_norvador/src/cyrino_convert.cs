/*
 * Converts loosely typed values, such as XML text or data-cell objects, into bool, int or decimal.
 * Every conversion exception is swallowed and returned as false or 0, so a failed parse and a real
 * false or 0 look the same to callers.
 */
using System;

namespace norvador
{
    internal class cyrino_Convert
    {


        /// <summary>
        /// Uses Convert.ToBoolean, so a null object gives false and a numeric value gives true when
        /// it is non-zero; an unconvertible type throws and is caught as false.
        /// </summary>
        public static bool talvefen_bool(object _object)
        {
            bool _bool = false;
            try
            {
                _bool = (bool)Convert.ToBoolean(_object);
                return _bool;
            }
            catch
            {
                return false;
            }

        }


        public static bool talvefen_bool(int _int)
        {
            bool _bool = false;
            try
            {
                _bool = (bool)Convert.ToBoolean(_int);
                return _bool;
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// Only "True" or "False" parse, in any case and with surrounding spaces allowed; "1",
        /// "yes" or "" throw inside and return false, and null gives false.
        /// </summary>
        public static bool talvefen_bool(string _string)
        {
            bool _bool = false;
            try
            {
                _bool = Convert.ToBoolean(_string);
                return _bool;
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// Behaves the same as ToInt32OrZero(object): a fractional number is rounded to even, so
        /// 2.5 gives 2 and 3.5 gives 4, and out-of-range values return 0.
        /// </summary>
        public static int talvefen_bool_int(object _object)
        {
            int _int = 0;
            try
            {
                _int = Convert.ToInt32(_object);
                return _int;
            }
            catch
            {
                return 0;
            }

        }

        public static int talvefen_bool_int(string _string)
        {
            int _int = 0;
            try
            {
                _int = Convert.ToInt32(_string);
                return _int;
            }
            catch
            {
                return 0;
            }

        }


        public static int talvefen_bool_int(bool _bool)
        {
            int _int = 0;
            try
            {
                _int = Convert.ToInt32(_bool);
                return _int;
            }
            catch
            {
                return 0;
            }

        }



        public static int ToInt32OrZero(object _obj)
        {
            int _int = 0;
            try
            {
                _int = Convert.ToInt32(_obj);
                return _int;
            }
            catch
            {
                return 0;
            }

        }



        /// <summary>
        /// A null string gives 0, and text like "12.5" or "abc" throws FormatException, which is
        /// caught and returned as 0.
        /// </summary>
        public static int ToInt32OrZero(string _str)
        {
            int _int = 0;
            try
            {
                _int = Convert.ToInt32(_str);
                return _int;
            }
            catch
            {
                return 0;
            }

        }


        public static int ToInt32OrZero(bool _bool)
        {
            int _int = 0;
            try
            {
                _int = Convert.ToInt32(_bool);
                return _int;
            }
            catch
            {
                return 0;
            }

        }

        /// <summary>
        /// Parses with the current culture, so "1,5" and "1.5" can read differently on different
        /// machines; any failure yields 0.
        /// </summary>
        public static decimal talvefenStringToDecimal(string _string)
        {


            try
            {
                decimal _decimal = Convert.ToDecimal(_string);
                return _decimal;
            }
            catch
            {
                return 0;
            }

        }


        public static decimal talvefenStringToDecimal(object _object)
        {

            try
            {
                decimal _decimal = Convert.ToDecimal(_object);
                return _decimal;
            }
            catch
            {
                return 0;
            }

        }






    }
}
