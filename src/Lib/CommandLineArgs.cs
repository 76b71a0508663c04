/*
 * Looks up command-line values by name. The indexer scans for the first exact, case-sensitive
 * match and returns the argument after it. It returns null when the array is null, the name is
 * absent, or the name is the last argument.
 */
namespace Konfigurator.Lib
{
    // Класс для обработки входящных параметров
    class CommandLineArgs
    {
        private string[] m_arrArgs;
        public CommandLineArgs(string[] p_arrArgs)
        {
            m_arrArgs = p_arrArgs;
        }
        public string this[string p_sArgumentName]
        {
            get
            {
                if (m_arrArgs == null) return null;
                for (int i = 0; i < m_arrArgs.Length; ++i)
                {
                    if (m_arrArgs[i] == p_sArgumentName)
                    {
                        if (m_arrArgs.Length == (i + 1)) return null;
                        return m_arrArgs[i + 1];
                    }
                }
                return null;
            }
        }
    }
}
