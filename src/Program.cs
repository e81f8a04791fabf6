/*
 * Entry point that sets up WinForms rendering and runs Form1 until it closes; AppConfig is the one
 * settings object that EditSet and UpdateCheck read and write.
 */
using System;
using System.Windows.Forms;

namespace EasyIDEC
{
    static class Program
    {
        /// <summary>
        /// アプリケーションの設定です。
        /// </summary>
        public static Config AppConfig;

        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
