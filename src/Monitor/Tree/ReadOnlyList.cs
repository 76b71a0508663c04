using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Konfigurator.Monitor.Tree
{
    /// <summary>Список только для чтения поверх List</summary>
    public class ReadOnlyList<T> : ReadOnlyCollection<T>
    {
        public ReadOnlyList(List<T> list) : base(list) { }
    }
}
