/*
 * Event arguments that carry one CalibrationStep, stored by the constructor and read back through
 * Step.
 */
using System;
using System.Windows.Forms;

namespace Konfigurator.UserControls
{
    public class StepEventArgs : EventArgs
    {
        /// <summary>
        /// Protected, so derived classes can reach it directly.
        /// </summary>
        protected CalibrationStep _step;

        public StepEventArgs(CalibrationStep step)
        {
            this._step = step;
        }
        public CalibrationStep Step
        {
            get { return (_step); }
        }
    }
}
