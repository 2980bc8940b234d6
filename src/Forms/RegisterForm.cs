/*
 * Builds a registration dialog with username, email and password boxes, each labeled by
 * CreateTextBox, and a Create Account button. The boxes are locals captured by the click handler
 * rather than fields. The handler always shows the returned message and closes the dialog only
 * when the call reports success.
 */
using System.Drawing;
using System.Windows.Forms;
using SoldaVo.Models;
using SoldaVo.Services;

namespace SoldaVo.Forms
{
    /// <summary>
    /// Modal sign-up form; Create Account sends the three fields to AuthService.
    /// </summary>
    public class RegisterForm : Form
    {
        public RegisterForm()
        {
            Text = "SoldaVo - Register";

            StartPosition =
                FormStartPosition.CenterParent;

            ClientSize =
                new Size(500, 480);

            BackColor =
                Color.FromArgb(14, 10, 22);

            ForeColor =
                Color.White;

            Label title =
                new Label
                {
                    Text =
                        "Create Account",

                    Font =
                        new Font(
                            "Segoe UI",
                            25,
                            FontStyle.Bold),

                    AutoSize = true,

                    Location =
                        new Point(40, 35)
                };

            // Each CreateTextBox call adds its label to Controls immediately, but the box it
            // returns is added only further down, so each label comes before its box in the
            // control collection.
            TextBox username =
                CreateTextBox(
                    "Username",
                    110);

            // Rows step down by 65 pixels: 110, 175 and 240.
            TextBox email =
                CreateTextBox(
                    "Email",
                    175);

            TextBox password =
                CreateTextBox(
                    "Password",
                    240);

            // This is set after creation because CreateTextBox builds plain boxes; only the
            // password box masks its input.
            password.UseSystemPasswordChar = true;

            Button create =
                new Button
                {
                    Text =
                        "Create Account",

                    Location =
                        new Point(40, 320),

                    Size =
                        new Size(400, 45),

                    FlatStyle =
                        FlatStyle.Flat,

                    BackColor =
                        Color.FromArgb(
                            104,
                            55,
                            190),

                    ForeColor =
                        Color.White
                };

            create.Click +=
                async (s, e) =>
                {
                    // The texts are sent as typed, with no trimming or empty check. The await
                    // resumes on the UI thread, so MessageBox and Close run where the form's
                    // controls live.
                    ApiResponse<User> response =
                        await new AuthService().RegisterAsync(
                            new RegisterRequest
                            {
                                Username = username.Text,

                                Email = email.Text,

                                Password = password.Text
                            });

                    // The message appears on both outcomes; on failure the dialog stays open with
                    // the entered values kept.
                    MessageBox.Show(
                        response.Message,
                        "SoldaVo");

                    if (response.Success)
                    {
                        // Close ends MainForm's ShowDialog call, after which ShowOwnedDialog
                        // disposes this form.
                        Close();
                    }
                };

            Controls.Add(title);

            Controls.Add(username);

            Controls.Add(email);

            Controls.Add(password);

            Controls.Add(create);
        }

        /// <summary>
        /// Adds the placeholder text as a label 25 pixels above the box, as LoginForm labels its boxes.
        /// </summary>
        private TextBox CreateTextBox(
            string placeholder,
            int y)
        {
            // For y = 110 the label lands at (42, 85) and the box at (40, 110), so each label sits
            // 2 pixels right of its box's left edge.
            Controls.Add(
                new Label
                {
                    Text = placeholder,

                    AutoSize = true,

                    Location =
                        new Point(42, y - 25)
                });

            return
                new TextBox
                {
                    Location =
                        new Point(40, y),

                    Width = 400,

                    Height = 32,

                    BackColor =
                        Color.FromArgb(
                            30,
                            25,
                            42),

                    ForeColor =
                        Color.White,

                    BorderStyle =
                        BorderStyle.FixedSingle
                };
        }
    }
}
