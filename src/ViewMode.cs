using System.Runtime.CompilerServices;

namespace Konfigurator
{
    public enum ViewMode
    {
        All,        /// Все разрешено
        Extended,   /// Расширенный функционал
        Admin,      /// Расширенный функционал.Запись защищеныых перемээнных
        Standart,   /// Обычный функционал
        None,       /// Все запрещено
        Disabled,   /// Пункт недоступен в режиме просмотра
        Nothing,
        Factory,
        Engineer
    }
}
