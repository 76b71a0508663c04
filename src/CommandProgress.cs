namespace Konfigurator
{
    /// <summary>Команда процессу опроса прибора</summary>
    public enum CommandProgress
    {
        Stop,   // опрос остановлен
        Start,  // начать опрос (чтение конфигурации)
        Pool,   // идёт циклический опрос
    }
}
