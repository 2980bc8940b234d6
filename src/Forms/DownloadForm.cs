/*
 * Builds a downloads window with a heading, a progress bar and a Start Download button. The
 * button's click handler is its only behavior, and it sets the bar directly. No transfer or
 * background work is started.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SoldaVo.Forms
{
    public class DownloadForm : Form
    {
        public DownloadForm()
        {
            Text = "SoldaVo - Downloads";

            StartPosition =
                FormStartPosition.CenterParent;

            ClientSize =
                new Size(800, 520);

            BackColor =
                Color.FromArgb(14, 10, 22);

            ForeColor =
                Color.White;

            Label title =
                new Label
                {
                    Text = "Downloads",

                    Font =
                        new Font(
                            "Segoe UI",
                            26,
                            FontStyle.Bold),

                    AutoSize = true,

                    Location =
                        new Point(35, 30)
                };

            // Minimum and Maximum keep their defaults of 0 and 100, so Value reads as a percentage
            // and the bar starts empty.
            ProgressBar progress =
                new ProgressBar
                {
                    Location =
                        new Point(40, 120),

                    Width = 650,

                    Height = 25,

                    Value = 0
                };

            Button start =
                new Button
                {
                    Text = "Start Download",

                    Location =
                        new Point(40, 175),

                    Size =
                        new Size(180, 42),

                    FlatStyle =
                        FlatStyle.Flat,

                    BackColor =
                        Color.FromArgb(104, 55, 190),

                    ForeColor =
                        Color.White
                };

            // The lambda captures the local progress bar. Since 100 equals the default Maximum,
            // one click shows the bar full, and later clicks leave it there.
            start.Click +=
                (s, e) =>
                {
                    progress.Value = 100;
                };

            Controls.Add(title);

            Controls.Add(progress);

            Controls.Add(start);
        }
    }
}
