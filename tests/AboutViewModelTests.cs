/*
 * Checks that the About view model gives the localized caption and title, and "Version " followed
 * by the file version of the built assembly.
 */
using System.Diagnostics;
using Xunit;

namespace IRC.Tests
{
    public class AboutViewModelTests
    {
        [Fact]
        public void ShowsLocalizedTitleAndFileVersion()
        {
            AboutViewModel about = new AboutViewModel();
            string fileVersion = FileVersionInfo.GetVersionInfo(typeof(AboutViewModel).Assembly.Location).FileVersion;

            Assert.Equal("About", about.About);
            Assert.Equal("Remote Console", about.ProductTitle);
            Assert.Equal("Version " + fileVersion, about.ProductVersion);
        }
    }
}
