/*
 * Journal event kinds are numbered implicitly from JET_Empty at 0, and each carries a Description
 * attribute with its display text.
 */
using System.ComponentModel;

namespace Konfigurator
{
    public enum JournalEventTypeLogFile
    {
        // общие события
        
        [Description("Нет события")]
        JET_Empty,

        [Description("Начало сохранения данных")]
        JET_On,

        [Description("Завершение сохранения данных")]
        JET_Off,

        [Description("Ошибка связи: данные отсутствуют")]
        JET_Data_Error,

        [Description("Связь восстановлена")]
        JET_Data_Restore,

        [Description("Конфигурация прочитана")]
        JET_Config_Load,

        [Description("Конфигурация записана")]
        JET_Config_Save,

        [Description("Конфигурация изменена")]
        JET_Config_Edit,

        [Description("Изменен коэффициент трансформации по току")]
        JET_Config_KI,

        [Description("Изменен коэффициент трансформации по напряжению")]
        JET_Config_KU,

        /// <summary>
        /// JET_Clear has value 10. New events belong above JET_END so that it keeps the highest
        /// value, which is 11 here.
        /// </summary>
        [Description("Очистка журнала")]
        JET_Clear,


        // нижняя граница перечисления
        [Description("JET_END")]
        JET_END     
    }
}
