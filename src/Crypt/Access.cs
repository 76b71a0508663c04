/*
 * Two user levels, User at 0 and Admin at 1, each with a display Description.
 */
using System.ComponentModel;

namespace Konfigurator.Crypt
{
    public enum UserLevel
    {
        [Description("Пользователь")]
        User,

        [Description("Администратор")]
        Admin,
    }
}
