/*
 * Builds a dashboard window in the constructor: a bold heading with one line of subtitle text on a
 * dark background, with no event handlers and no data loading.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SoldaVo.Forms
{
    /// <summary>
    /// Opened by LoginForm after a successful login; it centers on screen because it has no owner.
    /// </summary>
    public class DashboardForm : Form
    {
        public DashboardForm()
        {
            Text = "SoldaVo - Dashboard";

            StartPosition =
                FormStartPosition.CenterScreen;

            ClientSize =
                new Size(1000, 650);

            // Unlike the other forms, this one sets no ForeColor, so each label sets its own text
            // color.
            BackColor =
                Color.FromArgb(10, 8, 16);

            Label title =
                new Label
                {
                    Text = "Dashboard",

                    Font =
                        new Font(
                            "Segoe UI",
                            28,
                            FontStyle.Bold),

                    ForeColor =
                        Color.White,

                    AutoSize = true,

                    Location =
                        new Point(40, 35)
                };

            // At y 90 the subtitle sits just below the 28-point heading placed at y 35.
            Label subtitle =
                new Label
                {
                    Text =
                        "Your SoldaVo account and application information.",

                    ForeColor =
                        Color.Gainsboro,

                    AutoSize = true,

                    Location =
                        new Point(44, 90)
                };

            Controls.Add(title);

            Controls.Add(subtitle);
        }
    }
}
