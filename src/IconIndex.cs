/*
 * Colour names have fixed values 0 to 5; Nothing is -1, outside that range.
 */
namespace Konfigurator
{
    public enum IconIndex
    {
        green = 0,
        orange = 1,
        red = 2,
        yellow = 3,
        blue = 4,
        gray = 5,
        Nothing = -1
    }
}
