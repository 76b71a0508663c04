using System.Runtime.CompilerServices;

namespace Konfigurator
{
    /// <summary>Параметр может быть доступен на чтение и/или запись либо вообще виртуальным</summary>
    public enum register
    {
        /// <summary>read-write</summary>
        RW,
        /// <summary>read</summary>
        R,
        /// <summary>configuration - read-write</summary>
        CONF,
        /// <summary>configuration - read</summary>
        CONFR,
        /// <summary>configuration - write</summary>
        CONFW,
        /// <summary>write</summary>
        W
    }
}
