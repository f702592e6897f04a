/*
 * Checks, for true and false, that a saved ClipboardAutoTransfer value is read back by a fresh
 * RCT_Settings instance, so the value goes through stored settings.
 */
using IRC.remcons;
using Xunit;

namespace IRC.Tests
{
    public class RCT_SettingsTests
    {
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void SavedClipboardAutoTransferIsReadBack(bool value)
        {
            RCT_Settings saved = new RCT_Settings();
            saved.ClipboardAutoTransfer = value;
            Assert.True(saved.SaveSettings());

            RCT_Settings loaded = new RCT_Settings();
            Assert.True(loaded.GetSettings());
            Assert.Equal(value, loaded.ClipboardAutoTransfer);
        }
    }
}
