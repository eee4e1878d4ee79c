using Newtonsoft.Json;
using Obsalin.Shared;
using Sunny.UI;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmEvisosComSvSetting : UIEditForm
    {
    }
}
