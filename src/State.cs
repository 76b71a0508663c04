/*
 * Switch states: OFF is 0, ON is 1, and indefined is 2.
 */
namespace Konfigurator
{
    ///<summary>Выключен включен</summary>
    public enum State
    {
        OFF,
        ON,
        indefined,
    }
}
