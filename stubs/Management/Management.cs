/* Stand-in for System.Management (WMI, a Windows service; Mono's assembly throws NotImplementedException): the one class
   the program asks for, Win32_Processor, as one object per processor package of this machine with its "Name" and
   "MaxClockSpeed" (MHz), read from /proc/cpuinfo and /sys/devices/system/cpu (cpufreq where present), on x86 and Arm. */
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ManagementClass : IDisposable
    {
        private readonly string path;

        public ManagementClass(string path) { this.path = path; }

        public ManagementObjectCollection GetInstances()
        {
            // Any class but Win32_Processor throws NotSupportedException in this stub, whereas
            // System.Management would run the WMI query for that class.
            if (path != "Win32_Processor") throw new NotSupportedException("WMI class " + path);
            SortedDictionary<int, ManagementObject> packages = new SortedDictionary<int, ManagementObject>();
            foreach (string block in File.ReadAllText("/proc/cpuinfo").Split(new[] { "\n\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                Dictionary<string, string> cpu = new Dictionary<string, string>();
                foreach (string line in block.Split('\n').Where(l => l.Contains(':')))
                    cpu[line.Substring(0, line.IndexOf(':')).Trim()] = line.Substring(line.IndexOf(':') + 1).Trim();
                if (!cpu.ContainsKey("processor")) continue;
                string dir = "/sys/devices/system/cpu/cpu" + cpu["processor"];
                int package = int.Parse(Read(dir + "/topology/physical_package_id") ?? Value(cpu, "physical id") ?? "0");
                if (packages.ContainsKey(package)) continue;
                string khz = Read(dir + "/cpufreq/cpuinfo_max_freq");
                uint mhz = khz != null ? uint.Parse(khz) / 1000 : (uint)Math.Round(double.Parse(Value(cpu, "cpu MHz") ?? "0", CultureInfo.InvariantCulture));
                string name = Value(cpu, "model name") ?? Value(cpu, "Processor")    /* Arm64 names only its implementer and part */
                    ?? "CPU implementer " + Value(cpu, "CPU implementer") + " part " + Value(cpu, "CPU part");
                packages[package] = new ManagementObject(new Dictionary<string, object> { { "Name", name }, { "MaxClockSpeed", mhz } });
            }
            return new ManagementObjectCollection(packages.Values.ToList());
        }

        private static string Read(string file) { return File.Exists(file) ? File.ReadAllText(file).Trim() : null; }

        private static string Value(Dictionary<string, string> cpu, string key) { string v; return cpu.TryGetValue(key, out v) ? v : null; }

        /// <summary>
        /// Dispose does nothing in this stub; the System.Management classes release their
        /// underlying WMI resources here.
        /// </summary>
        public void Dispose() { }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects) { this.objects = objects; }

        public IEnumerator GetEnumerator() { return objects.GetEnumerator(); }

        public void Dispose() { }
    }

    public class ManagementObject : IDisposable
    {
        private readonly Dictionary<string, object> properties;

        internal ManagementObject(Dictionary<string, object> properties) { this.properties = properties; }

        /// <summary>
        /// Only Name and MaxClockSpeed exist in this stub, so any other property name throws
        /// KeyNotFoundException from the dictionary, unlike a real Win32_Processor object, which
        /// carries many more properties.
        /// </summary>
        public object this[string propertyName] { get { return properties[propertyName]; } }

        public void Dispose() { }
    }
}
