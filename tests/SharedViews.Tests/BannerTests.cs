using System.Windows.Forms;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Xunit;

namespace SharedViews.Tests
{
    public class BannerTests
    {
        [Fact]
        public void ApplicationBannerLaysOutIconTitleAndIntroductionFromItsResources()
        {
            using (var form = new Form())
            using (var banner = new SimpleAppliBanner { Dock = DockStyle.Top })
            {
                form.Controls.Add(banner);
                form.Show();
                Assert.Equal(DockStyle.Left, banner.Controls["icon_label"].Dock);
                Assert.Equal(DockStyle.Top, banner.Controls["Text_label"].Dock);
                Assert.Equal(DockStyle.Fill, banner.Controls["Intro_label"].Dock);
                Assert.True(banner.Controls["Intro_label"].Left >= banner.Controls["icon_label"].Right);
            }
        }
    }
}
