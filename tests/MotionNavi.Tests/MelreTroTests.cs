using System.IO;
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

    [Fact]
    public void RuntimeInitialisesWithItsTwoFilesThenResets()
    {
        string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(dir);
        string cfg = Path.Combine(dir, "ami.cfg"), var = Path.Combine(dir, "ami.var");
        File.WriteAllText(cfg, "");
        File.WriteAllText(var, "");
        Assert.True(Motion.Ami_Initialize(cfg, var));
        Assert.True(Motion.Ami_Reset());
        Directory.Delete(dir, true);
    }
}
