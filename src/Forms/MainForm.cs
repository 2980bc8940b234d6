/*
 * Builds the main window: a left sidebar of menu buttons, and a content area holding a heading, a
 * subtitle, an information card and a status line. The constructor sets the window properties,
 * tries to apply the icon, and then builds the controls. Each sidebar button either resets the
 * home texts or opens one of the other forms as a modal dialog owned by this window. The
 * MouseEnter and MouseLeave handlers on each menu button give it its hover color.
 */
using System.Drawing;
using System.Windows.Forms;
using SoldaVo.Helpers;
using SoldaVo.Models;

namespace SoldaVo.Forms
{
    public class MainForm : Form
    {
        private Panel sidebar;
        private Panel content;
        /// <summary>
        /// title and status are fields, unlike the other labels, because ShowHome rewrites their
        /// text after BuildUI has created them.
        /// </summary>
        private Label title;
        private Label status;

        // One AppSettings for the whole run, so each Settings dialog starts from the last choices.
        private readonly AppSettings settings =
            new AppSettings();

        public MainForm()
        {
            InitializeWindow();

            FormHelper.ApplyIcon(this);

            // BuildUI must run before any click can reach ShowHome, because ShowHome dereferences
            // the title and status fields that BuildUI assigns.
            BuildUI();
        }

        private void InitializeWindow()
        {
            Text = "SoldaVo";

            StartPosition =
                FormStartPosition.CenterScreen;

            // The floor of 1000 by 650 is enough for the 230-pixel sidebar and the card, which
            // ends at x 690 inside the content panel, so the card keeps its full width at the
            // minimum size.
            MinimumSize =
                new Size(1000, 650);

            Size =
                new Size(1200, 750);

            BackColor =
                Color.FromArgb(10, 8, 16);

            ForeColor =
                Color.White;

            FormBorderStyle =
                FormBorderStyle.Sizable;
        }

        /// <summary>
        /// Positions are absolute pixel coordinates inside each parent. The exceptions are the
        /// sidebar, which docks left, and the content panel, which fills the rest.
        /// </summary>
        private void BuildUI()
        {
            // Sidebar

            sidebar =
                new Panel
                {
                    Dock = DockStyle.Left,

                    Width = 230,

                    BackColor =
                        Color.FromArgb(
                            18,
                            14,
                            28)
                };

            Label logo =
                new Label
                {
                    Text = "SoldaVo",

                    Font =
                        new Font(
                            "Segoe UI",
                            22,
                            FontStyle.Bold),

                    ForeColor =
                        Color.White,

                    AutoSize = true,

                    Location =
                        new Point(28, 28)
                };

            Label tagline =
                new Label
                {
                    Text =
                        "Desktop",

                    Font =
                        new Font(
                            "Segoe UI",
                            9),

                    ForeColor =
                        Color.FromArgb(
                            170,
                            160,
                            190),

                    AutoSize = true,

                    Location =
                        new Point(31, 65)
                };

            sidebar.Controls.Add(logo);

            sidebar.Controls.Add(tagline);

            // Buttons

            Button homeButton =
                CreateMenuButton(
                    "Home",
                    115);

            // Menu tops step by 55 from 115 (115, 170, 225, 280, 335, 390). With a button height
            // of 42 that leaves a 13-pixel gap, and the last button ends at 432.
            Button loginButton =
                CreateMenuButton(
                    "Login",
                    170);

            Button registerButton =
                CreateMenuButton(
                    "Register",
                    225);

            Button downloadButton =
                CreateMenuButton(
                    "Downloads",
                    280);

            Button settingsButton =
                CreateMenuButton(
                    "Settings",
                    335);

            Button aboutButton =
                CreateMenuButton(
                    "About",
                    390);

            // Home opens no dialog; it only resets the two content labels through ShowHome.
            homeButton.Click +=
                (s, e) =>
                {
                    ShowHome();
                };

            // Each handler builds a new form on every click, so no dialog keeps its own controls
            // or values between openings.
            loginButton.Click +=
                (s, e) =>
                {
                    ShowOwnedDialog(
                        new LoginForm());
                };

            registerButton.Click +=
                (s, e) =>
                {
                    ShowOwnedDialog(
                        new RegisterForm());
                };

            downloadButton.Click +=
                (s, e) =>
                {
                    ShowOwnedDialog(
                        new DownloadForm());
                };

            settingsButton.Click +=
                (s, e) =>
                {
                    // The same settings instance goes to every SettingsForm, which edits it in
                    // place.
                    ShowOwnedDialog(
                        new SettingsForm(settings));
                };

            aboutButton.Click +=
                (s, e) =>
                {
                    ShowOwnedDialog(
                        new AboutForm());
                };

            // The buttons go into the sidebar, not the form, so their Left of 20 is measured from
            // the sidebar's edge.
            sidebar.Controls.Add(homeButton);

            sidebar.Controls.Add(loginButton);

            sidebar.Controls.Add(registerButton);

            sidebar.Controls.Add(downloadButton);

            sidebar.Controls.Add(settingsButton);

            sidebar.Controls.Add(aboutButton);

            // Content

            content =
                new Panel
                {
                    Dock = DockStyle.Fill,

                    BackColor =
                        Color.FromArgb(10, 8, 16),

                    Padding =
                        new Padding(40)
                };

            title =
                new Label
                {
                    Text =
                        "Welcome to SoldaVo",

                    Font =
                        new Font(
                            "Segoe UI",
                            30,
                            FontStyle.Bold),

                    ForeColor =
                        Color.White,

                    AutoSize = true,

                    Location =
                        new Point(40, 40)
                };

            Label subtitle =
                new Label
                {
                    Text =
                        "Your SoldaVo desktop experience starts here.",

                    Font =
                        new Font(
                            "Segoe UI",
                            12),

                    ForeColor =
                        Color.FromArgb(
                            190,
                            185,
                            200),

                    AutoSize = true,

                    Location =
                        new Point(44, 95)
                };

            // CreateCard returns the panel with its children already added. At y 155 it sits below
            // the subtitle, and its bottom edge at 455 clears the status label at 570.
            Panel card =
                CreateCard();

            status =
                new Label
                {
                    Text = "● Ready",

                    Font =
                        new Font(
                            "Segoe UI",
                            10),

                    ForeColor =
                        Color.FromArgb(
                            120,
                            220,
                            160),

                    AutoSize = true,

                    Location =
                        new Point(45, 570)
                };

            content.Controls.Add(title);

            content.Controls.Add(subtitle);

            content.Controls.Add(card);

            content.Controls.Add(status);

            // The Fill panel is added before the left-docked sidebar so that docking lays out the
            // sidebar first and the content takes only the remaining width. Adding them in the
            // other order would let the content panel cover the sidebar.
            Controls.Add(content);

            Controls.Add(sidebar);
        }

        /// <summary>
        /// Shows the dialog modally with this form as owner and disposes it once it has closed.
        /// </summary>
        private void ShowOwnedDialog(Form dialog)
        {
            // A form shown with ShowDialog is only hidden when it closes, not disposed, so the
            // using block is what releases it and its controls after the modal call returns.
            using (dialog)
            {
                // Passing this as owner makes CenterParent dialogs center over the main window,
                // and the modal call keeps input away from it until the dialog closes.
                dialog.ShowDialog(this);
            }
        }

        /// <summary>
        /// Creates one flat sidebar button at a fixed x of 20 and the given y; the caller adds it
        /// to a container and attaches its Click handler.
        /// </summary>
        private Button CreateMenuButton(
            string text,
            int top)
        {
            // TextAlign MiddleLeft plus a 15-pixel left padding indents the caption from the
            // button's left edge.
            Button button =
                new Button
                {
                    Text = text,

                    Width = 190,

                    Height = 42,

                    Left = 20,

                    Top = top,

                    FlatStyle =
                        FlatStyle.Flat,

                    BackColor =
                        Color.FromArgb(
                            25,
                            20,
                            38),

                    ForeColor =
                        Color.White,

                    Font =
                        new Font(
                            "Segoe UI",
                            10),

                    TextAlign =
                        ContentAlignment.MiddleLeft,

                    Padding =
                        new Padding(
                            15,
                            0,
                            0,
                            0),

                    Cursor =
                        Cursors.Hand
                };

            // Flat buttons draw a border by default; a width of 0 removes it, so only the
            // background color shows.
            button.FlatAppearance.BorderSize = 0;

            // The lambdas capture this particular button, so each button changes only its own
            // color. The leave color must match the initial BackColor above, or a button would
            // return to a different shade after a hover.
            button.MouseEnter +=
                (s, e) =>
                {
                    button.BackColor =
                        Color.FromArgb(
                            45,
                            32,
                            65);
                };

            button.MouseLeave +=
                (s, e) =>
                {
                    button.BackColor =
                        Color.FromArgb(
                            25,
                            20,
                            38);
                };

            return button;
        }

        /// <summary>
        /// Builds the information card as a fixed 650 by 300 panel with a bold heading and a
        /// bulleted text label, each positioned relative to the card.
        /// </summary>
        private Panel CreateCard()
        {
            Panel panel =
                new Panel
                {
                    Location =
                        new Point(40, 155),

                    Size =
                        new Size(650, 300),

                    BackColor =
                        Color.FromArgb(
                            22,
                            17,
                            34)
                };

            Label cardTitle =
                new Label
                {
                    Text =
                        "SoldaVo Desktop",

                    Font =
                        new Font(
                            "Segoe UI",
                            20,
                            FontStyle.Bold),

                    ForeColor =
                        Color.White,

                    AutoSize = true,

                    Location =
                        new Point(30, 30)
                };

            Label cardText =
                new Label
                {
                    Text =
                        "A modern desktop application built with C#.\n\n" +
                        "Architecture:\n" +
                        "• Windows Forms\n" +
                        "• .NET Framework 4.8.1\n" +
                        "• API-ready services\n" +
                        "• Authentication-ready structure\n" +
                        "• Update system foundation",

                    Font =
                        new Font(
                            "Segoe UI",
                            10),

                    ForeColor =
                        Color.FromArgb(
                            195,
                            190,
                            205),

                    AutoSize = true,

                    Location =
                        new Point(32, 80)
                };

            panel.Controls.Add(cardTitle);

            panel.Controls.Add(cardText);

            return panel;
        }

        /// <summary>
        /// Restores the heading and status texts that BuildUI first set; the fields must already be
        /// assigned when this runs.
        /// </summary>
        private void ShowHome()
        {
            title.Text =
                "Welcome to SoldaVo";

            status.Text =
                "● Ready";
        }
    }
}
