// Stand-in for the third-party BrametoControls touch controls (nowhere to be had): plain
// UserControls, since VelteNia calls none of their own members.
using System.Windows.Forms;

namespace BrametoControls
{
    public class XNumber : UserControl { }

    public class XKeyBoard : UserControl { }
}
