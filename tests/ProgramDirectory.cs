using System.IO;
using System.Windows.Forms;

namespace LampConfTool.Tests
{
    /// <summary>
    /// Tests run inside the test host, so Application.StartupPath is the host's folder: the serial
    /// settings the program keeps beside its exe are put there as the build puts them beside
    /// LampConfTool.exe.
    /// </summary>
    internal static class ProgramDirectory
    {
        public static FMain NewFMain()
        {
            CopySerialConfig();
            return new FMain();
        }

        public static void CopySerialConfig()
        {
            string data = Path.Combine(Application.StartupPath, "Data");
            Directory.CreateDirectory(data);
            File.Copy(Path.Combine("Data", "serialport_config.json"), Path.Combine(data, "serialport_config.json"), true);
        }
    }
}
