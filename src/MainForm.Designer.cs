namespace IC_Manager_Ver_2
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        // SQLite connection strings, set in initDialog and read by the table adapters.
        public static string icmCon;
        public static string adbCon;
        public static string mcmCon;
    }
}
