/*
 * Runs the main window's load handler, then checks the title, the first two menu items, and that
 * the run picture is disabled and mostly blue.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowShowsTitleMenusAndDisabledBlueRunPicture()
        {
            AppDriver app = new AppDriver();
            app.Call("frmData_Load", app.Form, EventArgs.Empty);

            Assert.Equal("ClientUI - 1.0.0", app.Form.Text);
            Assert.Equal(new[] { "&File", "&Help" }, new[] { app.Form.MainMenuStrip.Items[0].Text, app.Form.MainMenuStrip.Items[1].Text });
            PictureBox run = (PictureBox)app.Get("picRun");
            Assert.False(run.Enabled);
            // The pixel counts as blue only if its blue channel beats both red and green, e.g.
            // (30, 60, 200) passes.
            Color c = ((Bitmap)run.Image).GetPixel(10, 10);
            Assert.True(c.B > c.G && c.B > c.R, "the run picture is the blue one");
        }
    }
}
