using System.ComponentModel;

namespace Konfigurator.Crypt
{
    public enum Access
    {
        [Description("Пользователь")]
        user,

        [Description("Администратор")]
        admin,
    }
}
