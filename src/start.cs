using System;
using System.Windows.Forms;

namespace xiaozhushou
{
    public partial class start : Form
    {
        public start()
        {
            InitializeComponent();
        }

        //启动画面显示片刻后自动关闭
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            this.Close();
        }
    }
}
