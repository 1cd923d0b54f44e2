using System.Windows.Forms;
using Xunit;

namespace IC_Manager_Ver_2.Tests
{
    [Collection("Database")]
    public class StartTests
    {
        // The program's own start: the login takes the default password, the main and user
        // windows open, and each page fills its building list when the menu switches to it.
        [Fact]
        public void LoginReachesMainWindowWithEveryPageFilled()
        {
            App.Run(main =>
            {
                Assert.True(main.Visible);
                Assert.True(main.mUser.Visible);
                Assert.NotNull(main.uinfoDT);
                foreach (string[] page in new[] {
                    new[] { "menu_IC_LOCK", "icl_list_Apt" }, new[] { "menu_Entrance", "ent_list_apt" },
                    new[] { "menu_ml", "ml_list_apt" }, new[] { "menu_jr", "jr_list_apt" }, new[] { "menu_dc", "dc_list_apt" } })
                {
                    App.Click(main, page[0]);
                    Assert.Equal("さくら荘", App.Field<ListView>(main, page[1]).Items[0].Text);
                }
            }, main => TestDb.Exec(App.DbCon("icmv2.db"), "insert into apt(aName) values(@p0)", "さくら荘"));
        }

        // A wrong password is refused with msgAr[30] and the login stays open until cancelled,
        // then it is disposed.
        [Fact]
        public void WrongPasswordDoesNotGetPastLogin()
        {
            App.OnUiThread(() =>
            {
                App.FreshDatabases();
                MainForm main = new MainForm();
                Login login = null;
                App.Messages.Clear();
                App.Expect(f => f is Login && App.Login(login = (Login)f, "wrong1"),
                           f => App.IsMessage(f) && App.Answer(f, DialogResult.OK),
                           f => f == login && App.Answer(f, DialogResult.Cancel));
                main.Show();
                Assert.Equal(DialogResult.Cancel, login.DialogResult);
                Assert.True(login.IsDisposed);
                Assert.Equal(new[] { main.msgAr[30] }, App.Messages);
                main.Dispose();
            });
        }
    }
}
