// Stand-in for WMI (System.Management), which Mono does not implement. Win32_DiskDrive lists
// the card images in the folder named by the environment variable SD_CARDS, one removable
// drive per file, its Caption the file's name; with SD_CARDS unset there are none.
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementClass
    {
        readonly string path;

        public ManagementClass(string path)
        {
            this.path = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            ManagementObjectCollection instances = new ManagementObjectCollection();
            string sCards = Environment.GetEnvironmentVariable("SD_CARDS");
            if (path == "Win32_DiskDrive" && !string.IsNullOrEmpty(sCards))
            {
                foreach (string sCard in Directory.GetFiles(sCards))
                {
                    ManagementObject drive = new ManagementObject();
                    drive.properties["Caption"] = Path.GetFileName(sCard);
                    drive.properties["MediaType"] = "Removable Media";
                    instances.Add(drive);
                }
            }
            return instances;
        }
    }

    public class ManagementObjectCollection : List<ManagementObject>
    {
    }

    public class ManagementObject
    {
        internal readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public object GetPropertyValue(string propertyName)
        {
            return properties[propertyName];
        }
    }
}
