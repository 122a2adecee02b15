namespace cyrino
{
    /// <summary>
    /// 添加附加窗口：同新建方案，新窗口属于方案 djlx，__id 为新窗口的编号
    /// </summary>
    internal class cyrino_form_add : cyrino_Form_new
    {
        public cyrino_form_add(string djlx)
        {
            Text = "添加窗口";
            _talvefen_fa = djlx;
        }

        public string __id
        {
            get { return _talvefen_bh; }
        }
    }
}
