namespace IC_Manager_Ver_2
{
    /// <summary>
    /// Page indexes of main_tab, the base card-reader mode, and the ids of what is selected now.
    /// </summary>
    public class Data
    {
        public const int TAB_SETTING = 0;
        public const int TAB_IC_LOCK = 1;
        public const int TAB_ENTRANCE = 2;
        public const int TAB_ML = 3;
        public const int TAB_JR = 4;
        public const int TAB_DC = 5;

        // usbStatus of the entrance page; ML, JR and DC add 1, 3 and 5 to it.
        public const int USB_READY = 5;

        public class NowInfo
        {
            public int apt;
            public int entrance;
            public int eventEnt;
            public int eventIC;
            public int iclock;
            public int user;
            public int uul;
            public int padi;
            public int pade;

            public long ml_code;
            public long ml_event;
            public long ml_pad;
            public long ml_ul;

            public long jr_code;
            public long jr_event;
            public long jr_pad;
            public long jr_ul;

            public long dc_code;
            public long dc_event;
            public long dc_pad;
        }
    }
}
