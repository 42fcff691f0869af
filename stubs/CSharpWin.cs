// Stand-in for the third-party CSharpWin controls library: a plain TrackBar, a colour table it
// carries, and the ToolStrip renderer the profile menu uses.
using System.Drawing;
using System.Windows.Forms;

namespace CSharpWin
{
    /// <summary>
    /// Colours of a TrackBarEx; the stand-in draws with the system's colours.
    /// </summary>
    public class TrackBarColorTable
    {
    }

    public class TrackBarEx : TrackBar
    {
        public TrackBarColorTable ColorTable { get; set; }
    }

    public class ProfessionalToolStripRendererEx : ToolStripProfessionalRenderer
    {
    }
}
