using System;
using System.Windows.Forms;
using SoldaVo.Forms;

namespace SoldaVo
{
    public static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment for its message loop.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();

            Application.Run(new MainForm());
        }
    }
}
