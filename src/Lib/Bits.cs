namespace Konfigurator.Lib
{
    public static class Bits
    {
        /// <summary>Бит номер bit (0 - младший) байта value</summary>
        public static bool GetBit(byte value, int bit)
        {
            return ((value >> bit) & 1) != 0;
        }
    }
}
