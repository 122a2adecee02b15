namespace norvador
{
    partial class DataAccess
    {
        //**********xml_class ****************
        internal partial class XmlParameterList
        {
            private string[,] bulidparameter; private int the_h; private int the_w; int k; int w;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public XmlParameterList(int _k, int _w)
            {
                the_h = 0; the_w = 0;
                k = _k; w = _w;
                bulidparameter = new string[k, w];
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public XmlParameterList()
            {
                // This constructor leaves the array null, so Add throws until the other
                // constructor is used.
                the_h = 0; the_w = 0;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void Add(string xml_name, string xml_update_name)
            {
                // Each Add writes one pair into row the_w, at columns 0 and 1, so w must be at
                // least 2.
                bulidparameter[the_w, the_h] = xml_name; the_h = the_h + 1;
                bulidparameter[the_w, the_h] = xml_update_name;
                // After k calls the row index reaches k, which is one past the last row of the
                // array.
                if (the_w < k)
                {
                    the_w = the_w + 1;
                }
                the_h = the_h - 1;
            }

        }
    }
}
