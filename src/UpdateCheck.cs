/*
 * Compares the version in version.txt at the configured update address with this program's
 * version, and on request downloads setup.exe from the same address into the temporary folder and
 * starts it. File names are appended straight to UpdateUrl, so the address must end in a slash.
 * Start stays silent on every failure, while Download shows the exception message.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace EasyIDEC
{
    /// <summary>
    /// 更新先（Config.UpdateUrl）の version.txt と setup.exe による更新の確認とインストールです。
    /// </summary>
    public class UpdateCheck
    {
        public void Start()
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    Version latest = new Version(client.DownloadString(Program.AppConfig.UpdateUrl + "version.txt").Trim());
                    if (latest > new Version(Application.ProductVersion))
                    {
                        MessageBox.Show("新しいバージョン " + latest + " があります。" + "\n" + "「ヘルプ」→「最新バージョンのインストール」からインストールできます。", Application.ProductName);
                    }
                }
            }
            catch (Exception)
            {
                // 起動のたびに確認するので、つながらないときは何も表示しない
            }
        }

        public void Download()
        {
            try
            {
                string setup = Path.Combine(Path.GetTempPath(), "setup.exe");
                using (WebClient client = new WebClient())
                {
                    client.DownloadFile(Program.AppConfig.UpdateUrl + "setup.exe", setup);
                }
                Process.Start(setup);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
