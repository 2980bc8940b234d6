/*
 * Builds a settings dialog of three check boxes for the DarkMode, AutoUpdate and Notifications
 * flags. ApiBaseUrl is neither shown nor edited here. There is no OK or Cancel button, so closing
 * the dialog in any way keeps whatever was clicked, and the next SettingsForm built on the same
 * object shows those values.
 */
using System.Drawing;
using System.Windows.Forms;
using SoldaVo.Models;

namespace SoldaVo.Forms
{
    /// <summary>
    /// Each box starts from the AppSettings it is given and writes every change back to it; nothing
    /// saves them to a file or applies them yet.
    /// </summary>
    public class SettingsForm : Form
    {
        /// <summary>
        /// settings must not be null, because its flags are read while the boxes are built.
        /// </summary>
        public SettingsForm(AppSettings settings)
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

            // The boxes sit 40 pixels apart, at y 110, 150 and 190.
            CheckBox dark =
                new CheckBox
                {
                    Text = "Dark Mode",

                    Checked = settings.DarkMode,

                    AutoSize = true,

                    Location =
                        new Point(40, 110)
                };

            CheckBox updates =
                new CheckBox
                {
                    Text = "Automatic Updates",

                    Checked = settings.AutoUpdate,

                    AutoSize = true,

                    Location =
                        new Point(40, 150)
                };

            CheckBox notifications =
                new CheckBox
                {
                    Text = "Notifications",

                    Checked = settings.Notifications,

                    AutoSize = true,

                    Location =
                        new Point(40, 190)
                };

            // The handlers are attached only after Checked was set in the initializers, so loading
            // the starting values does not write anything back.
            dark.CheckedChanged +=
                (s, e) =>
                {
                    settings.DarkMode = dark.Checked;
                };

            updates.CheckedChanged +=
                (s, e) =>
                {
                    settings.AutoUpdate = updates.Checked;
                };

            notifications.CheckedChanged +=
                (s, e) =>
                {
                    settings.Notifications = notifications.Checked;
                };

            Controls.Add(title);

            Controls.Add(dark);

            Controls.Add(updates);

            Controls.Add(notifications);
        }
    }
}
