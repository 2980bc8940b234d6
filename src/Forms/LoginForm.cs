/*
 * Builds a login dialog with a username-or-email box, a password box and a Login button wired to
 * Login_Click. The handler packs both texts into a LoginRequest and awaits AuthService. It then
 * either opens a DashboardForm and closes itself, or reports the returned message. MainForm shows
 * this form through ShowOwnedDialog, so closing it ends that modal call and the dialog is then
 * disposed.
 */
using System.Drawing;
using System.Windows.Forms;
using SoldaVo.Models;
using SoldaVo.Services;

namespace SoldaVo.Forms
{
    /// <summary>
    /// Modal login dialog; the text boxes are fields so the Login handler can read them.
    /// </summary>
    public class LoginForm : Form
    {
        private TextBox username;
        private TextBox password;

        public LoginForm()
        {
            Text = "SoldaVo - Login";

            StartPosition =
                FormStartPosition.CenterParent;

            ClientSize =
                new Size(500, 400);

            BackColor =
                Color.FromArgb(14, 10, 22);

            ForeColor =
                Color.White;

            Label title =
                new Label
                {
                    Text = "Welcome Back",

                    Font =
                        new Font(
                            "Segoe UI",
                            25,
                            FontStyle.Bold),

                    AutoSize = true,

                    Location =
                        new Point(40, 35)
                };

            Label usernameLabel =
                new Label
                {
                    Text =
                        "Username or Email",

                    AutoSize = true,

                    Location =
                        new Point(42, 105)
                };

            username =
                new TextBox
                {
                    Location =
                        new Point(40, 130),

                    Width = 400,

                    BackColor =
                        Color.FromArgb(30, 25, 42),

                    ForeColor =
                        Color.White,

                    BorderStyle =
                        BorderStyle.FixedSingle
                };

            Label passwordLabel =
                new Label
                {
                    Text = "Password",

                    AutoSize = true,

                    Location =
                        new Point(42, 180)
                };

            // UseSystemPasswordChar only masks what is drawn; Text still returns the plain
            // password, and that is what Login_Click sends.
            password =
                new TextBox
                {
                    Location =
                        new Point(40, 205),

                    Width = 400,

                    UseSystemPasswordChar = true,

                    BackColor =
                        Color.FromArgb(30, 25, 42),

                    ForeColor =
                        Color.White,

                    BorderStyle =
                        BorderStyle.FixedSingle
                };

            Button login =
                new Button
                {
                    Text = "Login",

                    Location =
                        new Point(40, 270),

                    Size =
                        new Size(400, 45),

                    FlatStyle =
                        FlatStyle.Flat,

                    BackColor =
                        Color.FromArgb(104, 55, 190),

                    ForeColor =
                        Color.White
                };

            login.Click +=
                Login_Click;

            Controls.Add(title);

            Controls.Add(usernameLabel);

            Controls.Add(username);

            Controls.Add(passwordLabel);

            Controls.Add(password);

            Controls.Add(login);
        }

        /// <summary>
        /// Sends both fields to AuthService; on success opens the Dashboard and closes, otherwise shows
        /// the API's message.
        /// </summary>
        private async void Login_Click(
            object sender,
            System.EventArgs e)
        {
            // A new AuthService is created on every click. The texts go out exactly as typed, with
            // no trimming or empty check, so blank fields still reach the API. Awaiting in a
            // WinForms handler resumes on the UI thread, so the code below can touch forms
            // directly.
            ApiResponse<User> response =
                await new AuthService().LoginAsync(
                    new LoginRequest
                    {
                        UsernameOrEmail = username.Text,

                        Password = password.Text
                    });

            if (response.Success)
            {
                // Show is non-modal and is given no owner, so the dashboard is a separate
                // top-level window that stays open when this dialog closes and is disposed.
                new DashboardForm()
                    .Show();

                // Close ends MainForm's ShowDialog call, and ShowOwnedDialog then disposes this
                // form; the return skips the message box.
                Close();

                return;
            }

            // On failure the dialog stays open with its fields intact, so the user can correct
            // them and press Login again.
            MessageBox.Show(
                response.Message,
                "SoldaVo",
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);
        }
    }
}
