using System.Windows.Forms;

namespace MelraRaCommon
{
    /// <summary>
    /// 窗体基类
    /// </summary>
    public class MelraRaForm : Form
    {
    }
}
