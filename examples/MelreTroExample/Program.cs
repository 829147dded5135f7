using System;
using System.IO;
using System.Reflection;
using MelreTro;

// Prints the feature record of a card model (the first argument, P1245 when none is given: any X
// of a Motion.GetXFeatures table), then initialises the motion-interface runtime with a
// configuration file and a variable file that it writes, and resets the runtime.
class Program
{
    static void Main(string[] args)
    {
        string model = args.Length > 0 ? args[0] : "P1245";
        MethodInfo table = typeof(Motion).GetMethod("Get" + model + "Features");
        if (table == null)
        {
            Console.WriteLine("no feature table for {0}", model);
            return;
        }
        object[] record = { new DeviceFeatures() };
        table.Invoke(null, record);
        Console.WriteLine("{0} features:", model);
        foreach (FieldInfo field in typeof(DeviceFeatures).GetFields())
        {
            object value = field.GetValue(record[0]);
            Console.WriteLine("  {0,-20} {1}", field.Name, value is uint ? string.Format("0x{0:X8}", value) : value);
        }
        DeviceFeatures features = (DeviceFeatures)record[0];
        int homeModes = 0;
        for (uint map = features.AxHomeModeMap; map != 0; map >>= 1)
            homeModes += (int)(map & 1);
        Console.WriteLine("{0} axes, {1} home modes each", features.DevAxesCount, homeModes);

        string dir = Path.Combine(Path.GetTempPath(), "MelreTroExample");
        Directory.CreateDirectory(dir);
        string cfg = Path.Combine(dir, "ami.cfg"), var = Path.Combine(dir, "ami.var");
        File.WriteAllText(cfg, "AxisCount=" + features.DevAxesCount + Environment.NewLine);
        File.WriteAllText(var, "");
        Console.WriteLine("Ami_Initialize({0}, {1}): {2}", cfg, var, Motion.Ami_Initialize(cfg, var));
        Console.WriteLine("Ami_Reset(): {0}", Motion.Ami_Reset());
    }
}
