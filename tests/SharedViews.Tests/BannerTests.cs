/*
 * Checks SimpleAppliBanner on a shown form. It lays out its icon, title and introduction by
 * docking, with the introduction to the right of the icon. It is visible only while its root
 * object holds a signal folder. Setting BannerVisible does not show it once that object is gone.
 */
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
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
                // The introduction starts at or beyond the icon's right edge, so the two never
                // overlap.
                Assert.True(banner.Controls["Intro_label"].Left >= banner.Controls["icon_label"].Right);
            }
        }

        [Fact]
        public void ApplicationBannerShowsOnlyWhileItHasASignalFolder()
        {
            using (var form = new Form())
            using (var banner = new SimpleAppliBanner { Dock = DockStyle.Top, Level = 5 })
            {
                form.Controls.Add(banner);
                form.Show();
                // The root is a folder whose child is an ASignalFolder, which is what the banner
                // looks for.
                var group = new BFolder("Group");
                group.Add(new ASignalFolder());
                banner.RootObject = group;
                Assert.True(banner.Visible);

                banner.RootObject = null;             // the view lost its object: nothing to click
                Assert.False(banner.Visible);
                // Asking for the banner explicitly still leaves it hidden while it has no root
                // object.
                banner.BannerVisible = true;
                Assert.False(banner.Visible);
            }
        }
    }
}
