// Stand-in for the SoftAD advertising component: the ad service is not rebuilt, so no ad is shown.
using System.ComponentModel;
using System.Windows.Forms;

namespace EasyIDEC
{
    public class SoftAD
    {
        public void Initialize(Form form)
        {
        }

        /// <summary>処理したメッセージなら true。広告がないので常に false。</summary>
        public bool WndProc(ref Message message)
        {
            return false;
        }

        public void Dispose(bool disposing, IContainer components)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
        }
    }
}
