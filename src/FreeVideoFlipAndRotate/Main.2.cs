using System.Windows.Forms;

using DVDVideoSoft.Utils;
using DVDVideoSoft.AppFx;
using DVDVideoSoft.Presets;

namespace FreeVideoFlipAndRotate
{
    public partial class Main : DvsMain
    {
    }
}
