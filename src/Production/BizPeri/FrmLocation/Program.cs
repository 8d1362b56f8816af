/*
 * Runs the message loop on an STA thread with one FrmLocation window; closing it ends Main.
 */
using System;
using System.Windows.Forms;

namespace EvtaDor.BizPeri.Client.WinUI
{
    public class Program
    {
        /// <summary>
        /// 应用程序的主入口点：打开仓库库位设置窗口。
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.Run(new FrmLocation());
        }
    }
}
