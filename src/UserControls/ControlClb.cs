namespace Konfigurator.UserControls
{
    /// <summary>Поле калибровочного коэффициента или обычное</summary>
    public enum ControlClb
    {
        None,
        Clb
    }
}
