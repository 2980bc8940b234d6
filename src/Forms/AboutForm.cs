/*
 * Builds a fixed-size About window in the constructor: a large product-name label above a smaller
 * gray block of description, version and platform text, on a dark background. It keeps no state
 * and handles no events, so showing it is all it needs. MainForm opens it as an owned modal
 * dialog, which is what its CenterParent position centers against.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SoldaVo.Forms
{
    public class AboutForm : Form
    {
        public AboutForm()
        {
            Text = "About SoldaVo";

            StartPosition =
                FormStartPosition.CenterParent;

            ClientSize =
                new Size(
                    500,
                    350);

            BackColor =
                Color.FromArgb(
                    14,
                    10,
                    22);

            // Labels take this white unless they set their own ForeColor, as the second label does
            // with Gainsboro.
            ForeColor =
                Color.White;

            Controls.Add(
                new Label
                {
                    Text = "SoldaVo",

                    Font =
                        new Font(
                            "Segoe UI",
                            30,
                            FontStyle.Bold),

                    AutoSize = true,

                    Location =
                        new Point(
                            35,
                            35)
                });

            // The \n breaks split this one label into lines, and \n\n leaves a blank line before
            // the platform line; AutoSize lets the label grow to fit every line.
            Controls.Add(
                new Label
                {
                    Text =
                        "Modern Windows desktop application\n" +
                        "Version 1.0.0\n\n" +
                        "Built with C# and .NET Framework 4.8.1",

                    Font =
                        new Font(
                            "Segoe UI",
                            11),

                    ForeColor =
                        Color.Gainsboro,

                    AutoSize = true,

                    Location =
                        new Point(
                            40,
                            100)
                });
        }
    }
}
