/*
 * Starts the WinForms program. It first runs tab_BillInfo.sql on the extension database, then
 * opens either the declaration form for an invoice code and number or the import window.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace CLGZNSSB
{
    public static class Program
    {
        /// <summary>
        /// 程序入口：开票软件传入所选发票的代码和号码时打开申报表，否则打开数据导入窗口
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(CreateWindow(args));
        }

        /// <summary>
        /// 建表（tab_BillInfo）后创建窗口
        /// </summary>
        public static Form CreateWindow(string[] args)
        {
            // The script must sit next to the executable; if it is missing, ReadAllText throws
            // before any window opens.
            HX.EnvHelper.ExecuteCommandDbEx(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tab_BillInfo.sql")), "");
            // Arguments past the second are ignored; a single argument still opens the import
            // window.
            if (args.Length >= 2)
            {
                return new CLGZNSSGBWnd_Ex(args[0], args[1]);
            }
            return new InputDataWnd();
        }
    }
}
