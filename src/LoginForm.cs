/*
 * Окно учётных записей для одной операции AccountOperation:
 *  Authorization  - логин и пароль; Setting.isLogining = true только при совпадении с учётной записью;
 *  ChangePassword - логин, текущий и новый пароль; пустой новый пароль отключает пароль (LoginPassword " ");
 *  AddUser        - логин, пароль и уровень нового пользователя в Setting.TempAccount;
 *  RemoveUser     - выбранный пользователь в Setting.TempAccount.
 * Для AddUser/RemoveUser isLogining = true только у администратора (вошедшего или с ADMIN_SERIAL).
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Konfigurator.Crypt;

namespace Konfigurator
{
    /// <summary>
    /// Used as a modal dialog whose outcome is reported through Setting. After DialogResult.OK,
    /// callers check isLogining, and for add and remove they read TempAccount.
    /// </summary>
    public class LoginForm : Form
    {
        /// <summary>
        /// The caller's settings object. The form changes its isLogining, CurrentUser,
        /// LoginPassword and TempAccount directly.
        /// </summary>
        private GlobalSetting Setting;
        private AccountOperation Operation;
        private TableLayoutPanel table = new TableLayoutPanel();
        /// <summary>
        /// A TextBox, or for RemoveUser a ComboBox of the existing logins; only its Text is read.
        /// </summary>
        private Control textBox_Login;
        private TextBox textBox_Password = new TextBox() { PasswordChar = '*' };
        private TextBox textBox_NewPassword = new TextBox() { PasswordChar = '*' };
        private TextBox textBox_Confirm = new TextBox() { PasswordChar = '*' };
        private ComboBox comboBox_Level = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList };

        /// <summary>
        /// The ref parameter only passes the object in. The field keeps the same instance, so every
        /// change made here is visible to the caller.
        /// </summary>
        public LoginForm(ref GlobalSetting _Setting, AccountOperation _Operation)
        {
            Setting = _Setting;
            Operation = _Operation;
            table.ColumnCount = 2;
            table.AutoSize = true;
            table.Dock = DockStyle.Fill;

            // For removal, the drop-down list offers only existing logins and cannot be typed
            // into. Other operations get a TextBox holding the CurrentUser login, or an empty one
            // for AddUser.
            if (Operation == AccountOperation.RemoveUser)
            {
                ComboBox comboBox_Login = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList };
                foreach (Account item in Setting.AllAccount.AllAccounts)
                    comboBox_Login.Items.Add(item.Login);
                textBox_Login = comboBox_Login;
            }
            else
                textBox_Login = new TextBox() { Text = Operation == AccountOperation.AddUser ? "" : Setting.AllAccount.CurrentUser.Login };
            AddRow("Логин", textBox_Login);
            switch (Operation)
            {
                case AccountOperation.Authorization:
                    Text = "Авторизация";
                    AddRow("Пароль", textBox_Password);
                    break;
                case AccountOperation.ChangePassword:
                    Text = "Смена пароля";
                    AddRow("Текущий пароль", textBox_Password);
                    AddRow("Новый пароль", textBox_NewPassword);
                    AddRow("Подтверждение", textBox_Confirm);
                    break;
                case AccountOperation.AddUser:
                    Text = "Добавление пользователя";
                    AddRow("Пароль", textBox_Password);
                    foreach (UserLevel level in Enum.GetValues(typeof(UserLevel)))
                        comboBox_Level.Items.Add(level);
                    // уровень показывается своим описанием (Пользователь, Администратор)
                    comboBox_Level.FormattingEnabled = true;
                    // Shows each level by its Description attribute instead of the enum name.
                    // SelectedItem is still the UserLevel value, which button_OK_Click reads.
                    comboBox_Level.Format += (s, e) => e.Value = ((DescriptionAttribute)Attribute.GetCustomAttribute(
                        typeof(UserLevel).GetField(e.ListItem.ToString()), typeof(DescriptionAttribute))).Description;
                    // The first UserLevel value is preselected, so a new user always has a level.
                    comboBox_Level.SelectedIndex = 0;
                    AddRow("Уровень", comboBox_Level);
                    break;
                case AccountOperation.RemoveUser:
                    Text = "Удаление пользователя";
                    break;
            }

            // OK has no DialogResult of its own, so validation in button_OK_Click can return and
            // keep the dialog open.
            Button button_OK = new Button() { Text = "OK" };
            Button button_Cancel = new Button() { Text = "Отмена", DialogResult = DialogResult.Cancel };
            button_OK.Click += button_OK_Click;
            table.Controls.Add(button_OK);
            table.Controls.Add(button_Cancel);
            Controls.Add(table);
            AcceptButton = button_OK;
            CancelButton = button_Cancel;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// The table has two columns, so each call fills one row with a label and its field. The
        /// two buttons added last share the final row.
        /// </summary>
        private void AddRow(string text, Control control)
        {
            control.Width = 160;
            table.Controls.Add(new Label() { Text = text, AutoSize = true, Anchor = AnchorStyles.Left });
            table.Controls.Add(control);
        }

        /// <summary>
        /// Login and password must match exactly, case included. Returns the first matching
        /// account, or null.
        /// </summary>
        private Account Find(string login, string password)
        {
            return Setting.AllAccount.AllAccounts.Find(item => item.Login == login && item.Password == password);
        }

        /// <summary>Текущий пользователь - администратор</summary>
        private bool IsAdmin()
        {
            // Contains compares references, because Account does not override Equals. So only the
            // object that a successful login stored in CurrentUser counts. A Serial equal to
            // ADMIN_SERIAL makes the user an administrator with no account at all.
            Account user = Setting.AllAccount.CurrentUser;
            return Setting.Serial == Setting.ADMIN_SERIAL
                || (Setting.AllAccount.AllAccounts.Contains(user) && user.AcountAccess != UserLevel.User);
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // Only the login is trimmed; passwords are compared exactly as typed.
            string login = textBox_Login.Text.Trim();
            Account account;
            switch (Operation)
            {
                case AccountOperation.Authorization:
                case AccountOperation.ChangePassword:
                    // A mismatch returns before the current password is checked. The dialog stays
                    // open and isLogining is unchanged.
                    if (Operation == AccountOperation.ChangePassword && textBox_NewPassword.Text != textBox_Confirm.Text)
                    {
                        MessageBox.Show("Новый пароль и подтверждение не совпадают.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    account = Find(login, textBox_Password.Text);
                    Setting.isLogining = account != null;
                    // A failed check still closes the dialog with OK. The caller sees the failure
                    // only through isLogining being false.
                    if (account == null)
                        break;
                    Setting.AllAccount.CurrentUser = account;
                    if (Operation == AccountOperation.ChangePassword)
                    {
                        // An empty new password only switches the password off (" "). The account
                        // keeps its old password.
                        if (textBox_NewPassword.Text == "")
                            Setting.LoginPassword = " ";
                        else
                            Setting.LoginPassword = account.Password = textBox_NewPassword.Text;
                    }
                    break;
                case AccountOperation.AddUser:
                case AccountOperation.RemoveUser:
                    // Rejects an empty login, and for AddUser a login that already exists; in both
                    // cases the dialog stays open.
                    if (login == "" || (Operation == AccountOperation.AddUser && Setting.AllAccount.AllAccounts.Exists(item => item.Login == login)))
                    {
                        MessageBox.Show(login == "" ? "Укажите пользователя." : "Такой пользователь уже есть.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // A non-administrator still gets the account in TempAccount and an OK result.
                    // The caller decides what to do by checking isLogining.
                    Setting.isLogining = IsAdmin();
                    if (Operation == AccountOperation.RemoveUser)
                        account = Setting.AllAccount.AllAccounts.Find(item => item.Login == login);
                    else
                    {
                        account = new Account();
                        account.Login = login;
                        account.Password = textBox_Password.Text;
                        account.AcountAccess = (UserLevel)comboBox_Level.SelectedItem;
                    }
                    // For RemoveUser this is the list's own object. For AddUser it is a new
                    // object, which the caller copies into the list.
                    Setting.TempAccount = account;
                    break;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
