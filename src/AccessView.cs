namespace Konfigurator
{
    /// <summary>Видимость прибора в списке приборов</summary>
    public enum AccessView
    {
        Normal,     /// виден всегда
        Nestandart, /// виден в расширенном и полном виде
        None        /// не прибор
    }
}
