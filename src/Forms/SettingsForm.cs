using System.Drawing;
using System.Windows.Forms;

namespace SoldaVo.Forms
{
    /// <summary>
    /// Changes here are not saved or applied anywhere, and each new dialog starts with every box
    /// checked.
    /// </summary>
    public class SettingsForm : Form
    {
        public SettingsForm()
        {
            Text = "SoldaVo - Settings";

            StartPosition =
                FormStartPosition.CenterParent;

            ClientSize =
                new Size(650, 480);

            BackColor =
                Color.FromArgb(14, 10, 22);

            ForeColor =
                Color.White;

            Label title =
                new Label
                {
                    Text = "Settings",

                    Font =
                        new Font(
                            "Segoe UI",
                            26,
                            FontStyle.Bold),

                    AutoSize = true,

                    Location =
                        new Point(35, 30)
                };

            // Initial states match the AppSettings defaults, but neither reads the other.
            CheckBox dark =
                new CheckBox
                {
                    Text = "Dark Mode",

                    Checked = true,

                    AutoSize = true,

                    Location =
                        new Point(40, 110)
                };

            CheckBox updates =
                new CheckBox
                {
                    Text = "Automatic Updates",

                    Checked = true,

                    AutoSize = true,

                    Location =
                        new Point(40, 150)
                };

            CheckBox notifications =
                new CheckBox
                {
                    Text = "Notifications",

                    Checked = true,

                    AutoSize = true,

                    Location =
                        new Point(40, 190)
                };

            Controls.Add(title);

            Controls.Add(dark);

            Controls.Add(updates);

            Controls.Add(notifications);
        }
    }
}
