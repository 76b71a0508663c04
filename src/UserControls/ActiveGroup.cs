/*
 * Wraps a group box whose caption is set when the control is built, together with a stored
 * ViewMode. Every constructor builds the designer controls first, then applies the dock style, the
 * caption and the mode.
 */
using System.Windows.Forms;

namespace Konfigurator.UserControls
{
    public partial class ActiveGroup : UserControl
    {
        private ViewMode _ViewCntrl;
        public ViewMode ViewCntrl
        {
            get { return _ViewCntrl; }
            set { _ViewCntrl = value; }
        }

        public ActiveGroup(string Text)
        {
            InitializeComponent();
            // Without a dock argument the control docks to the top, and the first constructor also
            // sets the mode to ViewMode.All.
            this.Dock = DockStyle.Top;
            this.groupBox.Text = Text;
            _ViewCntrl = ViewMode.All;
        }

        public ActiveGroup(string Text, ViewMode ViewCntrl)
        {
            InitializeComponent();
            this.Dock = DockStyle.Top;
            this.groupBox.Text = Text;
            _ViewCntrl = ViewCntrl;
        }

        public ActiveGroup(string Text, DockStyle Docking, ViewMode ViewCntrl = ViewMode.All)
        {
            InitializeComponent();
            this.Dock = Docking;
            this.groupBox.Text = Text;
            _ViewCntrl = ViewCntrl;
        }

        public ActiveGroup(string Text, DockStyle Docking, bool Visible, ViewMode ViewCntrl)
        {
            InitializeComponent();
            this.Dock = Docking;
            this.groupBox.Text = Text;
            _ViewCntrl = ViewCntrl;
            // Visible is applied last, after the dock style, caption and mode are in place.
            this.Visible = Visible;
        }
    }
}
