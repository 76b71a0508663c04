/*
 * Empty configuration class with only a parameterless constructor.
 */
namespace Konfigurator.Configuration
{
	public class PriborConfig
	{
		public PriborConfig() {

		}
	}
}
