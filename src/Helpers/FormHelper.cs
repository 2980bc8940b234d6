/*
 * Sets a form's window icon from an .ico file in the application's base directory. If the file is
 * absent, or any step throws, the form keeps the icon it already had.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SoldaVo.Helpers
{
    public static class FormHelper
    {
        public static void ApplyIcon(Form form)
        {
            try
            {
                string path =
                    Path.Combine(
                        System.AppDomain.CurrentDomain.BaseDirectory,
                        "RALVENO-logo.ico");

                if (File.Exists(path))
                {
                    form.Icon = new Icon(path);
                }
            }
            catch
            {
            }
        }
    }
}
