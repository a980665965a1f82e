using Xunit;

namespace ProEditor.Tests
{
    /// <summary>
    /// TL100ProVM loads images in its constructor, so it cannot be built here; what runs without
    /// WPF is its driver's side of the writes.
    /// </summary>
    public class TL100ProVMTests
    {
        // The general write (WriteDeviceCMD) configures the device with an empty string: nothing is sent.
        [Fact]
        public void TheDriverTakesTheEmptyGeneralWrite()
        {
            Assert.True(new TL100ProDev.Device().Configure(""));
        }
    }
}
