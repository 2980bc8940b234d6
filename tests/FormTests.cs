/*
 * Drives the forms in-process: each test builds a form, finds controls by type and visible text
 * through the recursive All walk, acts on them as a user would, then asserts on control state.
 * Lookups use Single, so a test fails if a searched text changes or appears on two controls.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SoldaVo.Forms;
using SoldaVo.Models;
using Xunit;

// Windows Forms controls are made one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SoldaVo.Tests
{
    public class FormTests
    {
        private static IEnumerable<Control> All(Control parent)
        {
            // Depth-first: each child comes before its own descendants, so controls inside panels
            // are found too; the parent itself is not yielded.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        [Fact]
        public void HomePutsBackTitleAndStatus()
        {
            using (var form = new MainForm())
            {
                // PerformClick only raises Click on a button that can be selected, and a control
                // on a form that was never shown cannot be.
                form.Show();
                Label title = All(form).OfType<Label>().Single(l => l.Text == "Welcome to SoldaVo");
                Label status = All(form).OfType<Label>().Single(l => l.Text == "● Ready");
                // Both labels are changed first, so the assertions prove Home restores them rather
                // than just leaving them as they were.
                title.Text = "Other";
                status.Text = "● Busy";

                All(form).OfType<Button>().Single(b => b.Text == "Home").PerformClick();

                Assert.Equal("Welcome to SoldaVo", title.Text);
                Assert.Equal("● Ready", status.Text);
            }
        }

        [Fact]
        public void StartDownloadFillsTheBar()
        {
            using (var form = new DownloadForm())
            {
                form.Show();
                // Single() without a filter requires the form to hold exactly one button.
                All(form).OfType<Button>().Single().PerformClick();

                // The bar must read 100 once the click returns, so the fill has to finish before
                // PerformClick ends.
                Assert.Equal(100, All(form).OfType<ProgressBar>().Single().Value);
            }
        }

        [Fact]
        public void SettingsKeepAnUncheckedBoxForTheNextDialog()
        {
            // One AppSettings instance is the only link between the two dialogs.
            var settings = new AppSettings();
            using (var first = new SettingsForm(settings))
            {
                // The first dialog is disposed without being shown or confirmed, so unchecking
                // must reach settings at once.
                All(first).OfType<CheckBox>().Single(c => c.Text == "Automatic Updates").Checked = false;
            }

            using (var next = new SettingsForm(settings))
            {
                Assert.False(All(next).OfType<CheckBox>().Single(c => c.Text == "Automatic Updates").Checked);
                // Dark Mode, left untouched, must stay checked, so one box's change does not spill
                // onto another.
                Assert.True(All(next).OfType<CheckBox>().Single(c => c.Text == "Dark Mode").Checked);
            }
        }
    }
}
