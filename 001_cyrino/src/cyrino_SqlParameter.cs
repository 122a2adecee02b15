/*
 * Collects SQL parameter names and values in a Hashtable and turns them into a SqlParameter array.
 * Callers fill it through the constructors, _Add or the __Hashtable property, then call
 * _SqlParameter to build one parameter per entry, named by the key's ToString().
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace cyrino
{
    class cyrino_SqlParameter
    {
        Hashtable _Hashtable;
        public Hashtable __Hashtable
        {
            get { return _Hashtable; }
            set { _Hashtable = value; }
        }
        public cyrino_SqlParameter()
        {
            _Hashtable = new Hashtable();
        }
        /// <summary>
        /// Stores the caller's Hashtable reference itself, so later changes made through either
        /// reference show up in both.
        /// </summary>
        public cyrino_SqlParameter(Hashtable _has)
        {
            _Hashtable = _has;
        }
        public cyrino_SqlParameter(object _key, object _value)
        {
            _Hashtable = new Hashtable();
            _Hashtable.Add(_key, _value);
        }
        /// <summary>
        /// 清空SqlParameter
        /// </summary>
        public void Clear()
        {
            if (_Hashtable != null)
            {
                _Hashtable.Clear();
            }
        }
        public int Count
        {
            get { return _Hashtable.Count; }
        }
        /// <summary>
        /// 绑定SqlParameter
        /// </summary>
        /// <param name="_key">绑定名称</param>
        /// <param name="_value">值</param>
        public void _Add(object _key, object _value)
        {
            // Remove followed by Add replaces the value, so repeated keys overwrite rather than
            // throw: _Add("@id", 1) then _Add("@id", 2) leaves one entry whose value is 2.
            if (_Hashtable.ContainsKey(_key))
            {
                _Hashtable.Remove(_key);
                _Hashtable.Add(_key, _value);
            }
            else
            {
                _Hashtable.Add(_key, _value);
            }
        }
        /// <summary>
        /// 移除列
        /// </summary>
        public void _Remove(object _key)
        {
            if (_Hashtable.ContainsKey(_key))
            {
                _Hashtable.Remove(_key);
            }
        }
        /// <summary>
        /// 创建SqlParameter
        /// </summary>
        public SqlParameter[] _SqlParameter()
        {
            int i = 0;
            SqlParameter[] t = new SqlParameter[_Hashtable.Count];
            try
            {
                
                // Parameters come out in Hashtable enumeration order, not insertion order; with no
                // entries the loop is skipped and an empty array is returned.
                foreach (DictionaryEntry x in _Hashtable)
                {
                    t[i] = new SqlParameter(x.Key.ToString(), x.Value);
                    i++;
                }
                return t;
            }
            catch (Exception ex)
            {
                // On any exception the error is passed to
                // __talvefenPublice.talvefenMessageBoxShow_Error and null is returned instead of
                // an array, so callers must check for null.
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
                return null;
            }
        }
    }
}
