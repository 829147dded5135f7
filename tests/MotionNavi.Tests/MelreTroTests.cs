/*
 * Checks that Motion.GetP1240Features fills a DeviceFeatures record passed by ref with four axes,
 * a 0x000F master source map and the maximum velocity.
 */
using MelreTro;
using Xunit;

public class MelreTroTests
{
    [Fact]
    public void FeatureTableFillsTheModelsRecord()
    {
        var features = new DeviceFeatures();
        Motion.GetP1240Features(ref features);
        Assert.Equal(4u, features.DevAxesCount);
        Assert.Equal(0x000Fu, features.AxExtMasterSrcMap);
        Assert.Equal(4.0E6, features.AxMaxVel);
    }
}
