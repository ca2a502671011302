using System.Windows.Forms;

namespace 网络设置器
{
    /// <summary>
    /// 获取IP配置时的等待框，由FrmMain.readNetInfo关闭
    /// </summary>
    public partial class FrmProgress : Form
    {
        public FrmProgress()
        {
            InitializeComponent();
        }
    }
}
