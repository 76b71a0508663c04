/*
 * Carries what a handler that draws a track bar item needs: the Graphics to paint with, the item's
 * bounding rectangle, and its TrackBarItemState.
 */
using System;
using System.Drawing;

namespace Welvatia.FusionToolkit.FusionTrackBar
{
    public class TrackBarDrawItemEventArgs : EventArgs
    {
        private Rectangle _bounds;
        private Graphics _graphics;
        private TrackBarItemState _state;

        /// <summary>
        /// Stores the three arguments as given, and the read-only properties return them unchanged.
        /// </summary>
        public TrackBarDrawItemEventArgs(Graphics graphics , Rectangle bounds , TrackBarItemState state)
        {
            this._graphics = graphics;
            this._bounds = bounds;
            this._state = state;
        }

        public Rectangle Bounds
        {
            get { return _bounds; }
        }

        public Graphics Graphics
        {
            get { return _graphics; }
        }

        public TrackBarItemState State
        {
            get { return _state; }
        }

    }
}
