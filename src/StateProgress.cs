/*
 * Holds a title, a text and a progress number in public fields, set one by one after the empty
 * constructor or together by the three-argument one.
 */
using System;

namespace Konfigurator
{
    class StateProgress
    {
        public string Title;
        public string Text;
        public int Progress;

        public static readonly StateProgress Wait = new StateProgress();

        public StateProgress()
        {

        }

        ~StateProgress()
        {

        }

        public StateProgress(string _Title, string _Text, int _Progress)
        {
            this.Title = _Title;
            this.Text = _Text;
            // Any int is stored without a range check.
            this.Progress = _Progress;
        }
    }
}
