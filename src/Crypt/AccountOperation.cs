namespace Konfigurator.Crypt
{
    /// <summary>Перечень действий с паролями</summary>
    public enum AccountOperation
    {
        /// <summary>Пусто</summary>
        None,

        /// <summary>Авторизировать</summary>
        Authorization,
        /// <summary>Добавить нового пользователя</summary>
        AddUser,
        /// <summary>Удалить пользователя</summary>
        RemoveUser,
        /// <summary>Изменить пароль</summary>
        ChangePassword
    }
}
