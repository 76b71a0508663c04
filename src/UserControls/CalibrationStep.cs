using Konfigurator;

namespace Konfigurator.UserControls
{
    /// <summary>Шаги калибровки</summary>
    public enum CalibrationStep
    {
        /// <summary> не определен </summary>
        none,
        /// <summary> старт калибровки </summary>
        Start,
        /// <summary> подать нижнюю уставку </summary>
        GenerateLO,
        /// <summary> подать верхнюю уставку </summary>
        GenerateHI,
        /// <summary> запомнить текущее значение </summary>
        RememberWorkValue,
        /// <summary> вернуть запомненное значение </summary>
        RestoreWorkValue,
        /// <summary> скопирование вычесленных коэффициентов </summary>
        CopyCalculateValue,
        /// <summary> запись </summary>
        SaveValue,
        /// <summary> конец калибровки </summary>
        Stop,
        /// <summary> установить состояние VisibleOn перед циклом </summary>
        VisibleON_start,
        /// <summary> установить состояние VisibleOn после цикла </summary>
        VisibleON_stop,
        /// <summary> установить состояние VisibleOff после цикла </summary>
        VisibleOFF_start,
        /// <summary> установить состояние VisibleOff перед циклом </summary>
        VisibleOFF_stop
    }

    public delegate void StepEventHandler(object sender, StepEventArgs e);
}
