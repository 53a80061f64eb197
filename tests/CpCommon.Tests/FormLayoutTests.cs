/*
 * Tests saving and restoring control layouts. SaveLayout writes tab-separated <Layout> lines
 * holding a control's slash-joined path from the form, its location, size, a flag, its type and
 * its name. LoadLayout puts each saved location and size back. Lines whose path names no control
 * or a different form, or that lack the tag, are skipped, and a missing file changes nothing.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CpCommon.ExtensionMethods;
using Xunit;

namespace CpCommon.Tests
{
    public class FormLayoutTests
    {
        /// <summary>
        /// Builds a form named Main with a panel holding a named button and an unnamed label, and
        /// shows it.
        /// </summary>
        static Form NewForm(out Button button, out Panel panel)
        {
            var form = new Form { Name = "Main" };
            panel = new Panel { Name = "Panel", Location = new Point(5, 6), Size = new Size(200, 100) };
            button = new Button { Name = "Start", Location = new Point(10, 20), Size = new Size(70, 30) };
            panel.Controls.Add(button);
            panel.Controls.Add(new Label { Location = new Point(1, 2) });
            form.Controls.Add(panel);
            form.Show();
            return form;
        }

        [Fact]
        public void SavedLayoutIsPutBack()
        {
            var path = Path.Combine(Path.GetTempPath(), "CpCommonLayoutTest.txt");
            using (var form = NewForm(out var button, out var panel))
            {
                form.SaveLayout(path);
                button.Location = new Point(50, 60);
                button.Size = new Size(5, 5);
                form.LoadLayout(path);

                Assert.Equal(new Point(10, 20), button.Location);
                Assert.Equal(new Size(70, 30), button.Size);
                Assert.Contains("<Layout>\tMain/Panel/Start\t{X=10,Y=20}\t{Width=70, Height=30}\tTrue\tSystem.Windows.Forms.Button\tStart", File.ReadAllLines(path));
                // Only three lines are written for the four controls.
                Assert.Equal(3, File.ReadAllLines(path).Length);
            }
        }

        [Fact]
        public void LinesForMissingControlsAndOtherTextAreSkipped()
        {
            using (var form = NewForm(out var button, out var panel))
            {
                form.LoadLayoutFromLines(new[]
                {
                    "<Layout>\tMain/Panel/Gone\t{X=1,Y=1}\t{Width=1, Height=1}\tTrue\tSystem.Windows.Forms.Button\tGone",
                    "<Layout>\tOther/Panel/Start\t{X=1,Y=1}\t{Width=1, Height=1}\tTrue\tSystem.Windows.Forms.Button\tStart",
                    "comment\tMain/Panel/Start",
                    "<Layout>\tMain/Panel/Start\t{X=3,Y=-4}\t{Width=40, Height=25}\tTrue\tSystem.Windows.Forms.Button\tStart",
                });
                form.LoadLayout(Path.Combine(Path.GetTempPath(), "CpCommonNoSuchLayout.txt"));

                // Only the last line applies, and its negative coordinate is taken as given.
                Assert.Equal(new Point(3, -4), button.Location);
                Assert.Equal(new Size(40, 25), button.Size);
                // The panel keeps its place because no line names it.
                Assert.Equal(new Point(5, 6), panel.Location);
            }
        }
    }
}
