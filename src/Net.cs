/*
 * Connection kinds are numbered 0 to 3, and RS485vsEthernet has its own value, 3.
 */
namespace Konfigurator
{
    public enum Net
    {
        None,
        RS485,
        Ethernet,
        RS485vsEthernet,
    }
}
