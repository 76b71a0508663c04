/*
 * Declares an empty data class with only a parameterless constructor.
 */
namespace Konfigurator.MyData
{
    public class SDFdata
    {
        public SDFdata()
        {
        }
    }
}
