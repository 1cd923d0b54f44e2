using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace IC_Manager_Ver_2.Tests
{
    // Starts the program as Main does, on a UI thread of its own, with fresh copies of the shipped
    // databases beside it, and answers the modal dialogs it opens.
    internal static class App
    {
        public const string Password = "admin1";

        // Restores the shipped databases into StartupPath\DataBase, which initDialog points the
        // program at. Under the test host StartupPath is the host's own folder, so the program's
        // other files beside the exe are put there too.
        public static void FreshDatabases()
        {
            // A reader that a failed import leaves open is closed by its finalizer, so the files
            // can be copied over again.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            string bin = AppDomain.CurrentDomain.BaseDirectory, home = Application.StartupPath;
            Directory.CreateDirectory(Path.Combine(home, "DataBase"));
            foreach (string f in Directory.GetFiles(Path.Combine(bin, "Shipped")))
                File.Copy(f, Path.Combine(home, "DataBase", Path.GetFileName(f)), true);
            if (Path.GetFullPath(bin).TrimEnd('/') == Path.GetFullPath(home).TrimEnd('/'))
                return;
            foreach (string f in Directory.GetFiles(bin, "*.lng"))
                File.Copy(f, Path.Combine(home, Path.GetFileName(f)), true);
            foreach (string dir in new[] { "image", "help" })
            {
                if (!Directory.Exists(Path.Combine(bin, dir)))
                    continue;
                Directory.CreateDirectory(Path.Combine(home, dir));
                foreach (string f in Directory.GetFiles(Path.Combine(bin, dir)))
                    File.Copy(f, Path.Combine(home, dir, Path.GetFileName(f)), true);
            }
        }

        public static string DbCon(string name)
        {
            return "Data Source = " + Path.Combine(Application.StartupPath, "DataBase", name);
        }

        // Logs in with the default password, then runs body with the main window shown.
        public static void Run(Action<MainForm> body, Action<MainForm> seed = null)
        {
            OnUiThread(() =>
            {
                FreshDatabases();
                MainForm main = new MainForm();
                seed?.Invoke(main);
                Expect(f => f is Login && Login(f, Password));
                main.Show();
                try
                {
                    body(main);
                }
                finally
                {
                    Expect(f => IsMessage(f) && Answer(f, DialogResult.No));
                    main.Close();
                    main.mUser?.Dispose();
                    main.Dispose();
                    Application.DoEvents();
                }
            });
        }

        public static void OnUiThread(Action action)
        {
            Exception error = null;
            Thread t = new Thread(() =>
            {
                try { action(); }
                catch (Exception e) { error = e; }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            if (!t.Join(TimeSpan.FromSeconds(60)))
                throw new TimeoutException("UI thread did not finish");
            if (error != null)
                throw new Exception("UI thread failed", error);
        }

        // Each step is tried on every open form by a timer until one step returns true, then
        // the next one; the timer stops after the last. Start it before the call that blocks.
        // A step's click is posted (Later), so a dialog it opens does not block the timer.
        public static void Expect(params Func<Form, bool>[] steps)
        {
            Queue<Func<Form, bool>> queue = new Queue<Func<Form, bool>>(steps);
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (queue.Count > 0 && f.Visible && queue.Peek()(f))
                        queue.Dequeue();
                }
                if (queue.Count == 0)
                {
                    timer.Stop();
                    timer.Dispose();
                }
            };
            timer.Start();
        }

        public static bool Login(Form f, string password)
        {
            Field<TextBox>(f, "text_pass").Text = password;
            return Later(f, Field<Button>(f, "btn_OK").PerformClick);
        }

        // Closes a message box (or any dialog) with the button of that result; messages collects
        // the text that it showed.
        public static readonly List<string> Messages = new List<string>();

        public static bool Answer(Form f, DialogResult result)
        {
            if (f.GetType().Name == "MessageBoxForm")
                Messages.Add(MessageText(f));
            Button b = All(f).OfType<Button>().FirstOrDefault(x => x.DialogResult == result);
            return Later(f, () =>
            {
                if (b != null)
                    b.PerformClick();
                else
                    f.DialogResult = result;
            });
        }

        public static bool Later(Control c, Action action)
        {
            c.BeginInvoke(action);
            return true;
        }

        public static bool IsMessage(Form f)
        {
            return f.GetType().Name == "MessageBoxForm";
        }

        public static string MessageText(Form f)
        {
            FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return fi == null ? f.Text : (string)fi.GetValue(f);
        }

        public static IEnumerable<Control> All(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control d in All(child))
                    yield return d;
            }
        }

        public static T Field<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (fi != null)
                    return (T)fi.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static void Click(object form, string menuOrButton)
        {
            object c = Field<object>(form, menuOrButton);
            if (c is ToolStripItem item)
                item.PerformClick();
            else
                ((Button)c).PerformClick();
            Application.DoEvents();
        }

        // One insert of as many rows as values fill table's columns ("name(a,b,c)"), each value
        // a parameter.
        public static void Insert(string con, string table, params object[] values)
        {
            int n = table.Split(',').Length;
            TestDb.Exec(con, "insert into " + table + " values" + string.Join(",", Enumerable.Range(0, values.Length / n)
                .Select(r => "(" + string.Join(",", Enumerable.Range(r * n, n).Select(k => "@p" + k)) + ")")), values);
        }
    }
}
