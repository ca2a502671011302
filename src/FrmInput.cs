using System;
using System.Windows.Forms;

namespace 网络设置器
{
    /// <summary>
    /// 输入框：输入IP配置的名称，确定后交给FrmMain.BatName
    /// </summary>
    public partial class FrmInput : Form
    {
        private FrmMain frmMain;

        public FrmInput(FrmMain frmMain)
        {
            InitializeComponent();
            this.frmMain = frmMain;
        }

        /// <summary>
        /// 窗口标题
        /// </summary>
        public string Title
        {
            set { this.Text = value; }
        }

        /// <summary>
        /// 输入框前的提示
        /// </summary>
        public string InputTitle
        {
            set { lblInputTitle.Text = value; }
        }

        /// <summary>
        /// 输入框的初始值
        /// </summary>
        public string InputName
        {
            set { txtInputName.Text = value; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            frmMain.BatName = txtInputName.Text;
            this.Close();
        }
    }
}
