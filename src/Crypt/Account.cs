namespace Konfigurator.Crypt
{
    /// <summary>Учетная запись пользователя, хранится в acc.xml</summary>
    public class Account
    {
        public string Login { get; set; }
        public string Password { get; set; }
        public UserLevel AcountAccess { get; set; }
    }
}
