using System.Collections.Generic;

namespace Konfigurator.UserControls
{
    /// <summary>
    /// Список связанных элементов: имя элемента и действие над ним
    /// </summary>
    public class SplitControlList : List<SplitControlItem>
    {
        /// <summary>Пары (string имя элемента, Operation действие)</summary>
        public SplitControlList(params object[] pairs)
        {
            for (int i = 0; i + 1 < pairs.Length; i += 2)
                Add((string)pairs[i], (Operation)pairs[i + 1]);
        }

        public void Add(string ControlName, Operation OperationValue)
        {
            Add(new SplitControlItem(ControlName, OperationValue));
        }
    }
}
