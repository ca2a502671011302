using System;
using System.Threading;
using System.Windows.Forms;

namespace 网络设置器
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmMain());
        }
    }
    public class OnTimeThread
    {
        Thread thread;
        /// <summary>
        /// Static, so setting it false stops the loop of every instance after its current sleep.
        /// </summary>
        public static bool isRunning = true;
        string s;
        private OnTimeThread() { }
        public OnTimeThread(FrmMain frmMain)
        {
            s = frmMain.Text+" v1.0.0.6";
            thread = new Thread(new ParameterizedThreadStart(doThread));
            thread.Start(frmMain);
        }
        private void doThread(object o) 
        {
            while (isRunning)
            {
                FrmMain frmMain = (FrmMain)o;
                // Title becomes the window's original title, the version and the time, refreshed
                // every 1000 ms. It is set on the form's own thread, not on this one.
                frmMain.BeginInvoke(new MethodInvoker(delegate { frmMain.Text = s + " " + DateTime.Now; }));
                Thread.Sleep(1000);
            }
        }
    }
}
