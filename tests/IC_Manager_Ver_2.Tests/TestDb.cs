using System;
using System.Data.SQLite;
using System.IO;

namespace IC_Manager_Ver_2.Tests
{
    // Copies the shipped databases into a fresh folder and points the adapters at the copies.
    internal static class TestDb
    {
        public static string Create()
        {
            string src = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Shipped");
            string dir = Path.Combine(Path.GetTempPath(), "icm_test_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            foreach (string name in new[] { "icmv2.db", "adb.db", "mgmv2.db3" })
            {
                File.Copy(Path.Combine(src, name), Path.Combine(dir, name));
            }
            MainForm.icmCon = "Data Source = " + Path.Combine(dir, "icmv2.db");
            MainForm.adbCon = "Data Source = " + Path.Combine(dir, "adb.db");
            MainForm.mcmCon = "Data Source = " + Path.Combine(dir, "mgmv2.db3");
            return dir;
        }

        // Runs sql with its values as the parameters @p0, @p1, ...
        public static void Exec(string con, string sql, params object[] values)
        {
            Scalar(con, sql, values);
        }

        // The first value that sql gives, as text.
        public static string Scalar(string con, string sql, params object[] values)
        {
            using (SQLiteConnection conn = new SQLiteConnection(con))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                conn.Open();
                return Convert.ToString(cmd.ExecuteScalar());
            }
        }
    }
}
