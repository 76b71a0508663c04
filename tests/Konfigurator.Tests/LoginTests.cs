/*
 * Tests start-up login and account management by running MainForm's private handlers while a
 * dialog helper answers the modal windows they open. Dialogs checks the open forms on a Windows
 * Forms timer, which still ticks inside a modal dialog's message loop. It fills and accepts
 * LoginForm with the given login, password and level, and closes any other modal window after
 * recording its title. Each LoginTests instance restores the settings file on Dispose, and each
 * account test runs in a new empty working directory so that acc.xml starts absent.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Konfigurator;
using Konfigurator.Crypt;
using Xunit;

namespace Konfigurator.Tests
{
    /// <summary>Отвечает на модальные окна, пока идёт действие: LoginForm заполняет и нажимает OK, прочие закрывает</summary>
    static class Dialogs
    {
        /// <summary>Заголовки закрытых окон сообщений; answer - логин, пароль, уровень</summary>
        public static List<string> Run(Action action, params object[] answer)
        {
            List<string> shown = new List<string>();
            // A Windows Forms timer ticks on the UI thread whenever messages are pumped, including
            // inside ShowDialog, so it can reach the modal forms that action opens.
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                // The list is copied with ToList because closing a form changes
                // Application.OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                    if (f is LoginForm)
                    {
                        Control login = Field<Control>(f, "textBox_Login");
                        // textBox_Login can be a ComboBox, in which case the login is chosen from
                        // its items rather than typed.
                        if (login is ComboBox)
                            ((ComboBox)login).SelectedItem = answer[0];
                        else
                            login.Text = (string)answer[0];
                        Field<TextBox>(f, "textBox_Password").Text = (string)answer[1];
                        // The level is set only when a third answer is given, as when adding a
                        // user.
                        if (answer.Length > 2)
                            Field<ComboBox>(f, "comboBox_Level").SelectedItem = answer[2];
                        ((Button)f.AcceptButton).PerformClick();
                    }
                    else
                    {
                        shown.Add(f.Text);
                        f.Close();
                    }
            };
            t.Start();
            try { action(); }
            finally { t.Dispose(); }
            return shown;
        }

        /// <summary>Ждёт условия до 10 с, обрабатывая сообщения окон</summary>
        public static bool Until(Func<bool> done)
        {
            // Checks every 20 ms for up to 10 s; DoEvents lets timers and pending window messages
            // run on this thread between checks.
            for (Stopwatch sw = Stopwatch.StartNew(); sw.ElapsedMilliseconds < 10000; System.Threading.Thread.Sleep(20))
            {
                Application.DoEvents();
                if (done())
                    return true;
            }
            return false;
        }

        public static T Field<T>(object o, string name)
        {
            // GetField with NonPublic finds private fields declared on the object's runtime type,
            // but not private fields of its base classes. A missing field makes GetField return
            // null and the call throw.
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        public static void Call(object o, string method)
        {
            // The handler gets a null sender and EventArgs.Empty, matching the (object, EventArgs)
            // signature of event handlers.
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { null, EventArgs.Empty });
        }
    }

    /// <summary>Вход при запуске и учётные записи через LoginForm, как её вызывают обработчики MainForm</summary>
    public class LoginTests : IDisposable
    {
        // the settings file beside the program comes back as it was
        readonly IniBackup ini = new IniBackup();
        public void Dispose() { ini.Dispose(); }

        /// <summary>Действие в пустом рабочем каталоге: acc.xml лежит там</summary>
        static void InDir(Action action)
        {
            string old = Environment.CurrentDirectory;
            // A new folder named by a GUID under the temp path is made current, so the relative
            // acc.xml path points to a file that does not exist yet.
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            try { action(); }
            finally { Environment.CurrentDirectory = old; }
        }

        /// <summary>Окно с паролем при запуске; admin - копия с ADMIN_SERIAL</summary>
        static MainForm Form(bool admin = false)
        {
            MainForm f = new MainForm(new string[0]);
            GlobalSetting s = Dialogs.Field<GlobalSetting>(f, "Setting");
            s.LoginPassword = "1";
            s.Serial = admin ? MainForm.ADMIN_SERIAL : 0;
            return f;
        }

        /// <summary>Вход при запуске (MainForm_Shown); заголовки сообщений</summary>
        static List<string> Start(MainForm f, string login, string password)
        {
            // Runs MainForm_Shown as the start-up event would, while the timer answers the login
            // window.
            return Dialogs.Run(() => Dialogs.Call(f, "MainForm_Shown"), login, password);
        }

        static List<string> Logins()
        {
            List<Account> list = new List<Account>();
            // Reads acc.xml back from the current directory and renders each account as "login
            // level", e.g. "usr User".
            list.Deserialize(@".\acc.xml");
            return list.Select(a => a.Login + " " + a.AcountAccess).ToList();
        }

        [Fact]
        public void A_right_login_opens_the_program_and_a_wrong_password_closes_it()
        {
            InDir(() =>
            {
                new GlobalSetting();
                Assert.Empty(Logins());     // acc.xml, которого не было: пустой список
                new List<Account> { new Account { Login = "adm", Password = "1", AcountAccess = UserLevel.Admin } }.SerializeObject(@".\acc.xml");
                using (MainForm f = Form())
                {
                    // A right login must raise no message box. A wrong one below yields one box
                    // titled Ошибка and leaves the form disposed.
                    Assert.Empty(Start(f, "adm", "1"));
                    Assert.True(Dialogs.Field<GlobalSetting>(f, "Setting").isLogining);
                    Assert.True(Dialogs.Field<ToolStripMenuItem>(f, "добавитьПользователяToolStripMenuItem").Enabled);
                    Assert.False(f.IsDisposed);
                }
                using (MainForm f = Form())
                {
                    Assert.Equal(new[] { "Ошибка" }, Start(f, "adm", "2"));
                    Assert.True(f.IsDisposed);
                }
            });
        }

        [Fact]
        public void An_added_user_logs_in_as_a_user_and_a_removed_one_cannot()
        {
            InDir(() =>
            {
                using (MainForm f = Form(true))
                    Dialogs.Run(() => Dialogs.Call(f, "добавитьПользователяToolStripMenuItem_Click"), "usr", "2", UserLevel.User);
                Assert.Equal(new[] { "usr User" }, Logins());
                using (MainForm f = Form())
                {
                    Assert.Empty(Start(f, "usr", "2"));
                    foreach (string item in new[] { "добавитьПользователя", "удалитьПользователя", "сменитьПароль" })
                        Assert.False(Dialogs.Field<ToolStripMenuItem>(f, item + "ToolStripMenuItem").Enabled, item);
                    // For a User login the first monitor's log checkbox must be forced on and
                    // locked.
                    CheckBox log = Dialogs.Field<List<MediaMonitor>>(f, "AllMediaMonitors")[0].checkBox_logfile;
                    Assert.True(log.Checked && !log.Enabled);
                }
                using (MainForm f = Form(true))
                    Dialogs.Run(() => Dialogs.Call(f, "удалитьПользователяToolStripMenuItem_Click"), "usr", "");
                Assert.Empty(Logins());
                using (MainForm f = Form())
                    Assert.Equal(new[] { "Ошибка" }, Start(f, "usr", "2"));
            });
        }
    }
}
