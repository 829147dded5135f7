// Stand-in for the outside firmware-package reader, which has no package. Its own plain format:
// a zip archive holding the firmware files and an index "pack.xml" (PackInfo, XML-serialized)
// that names each file with its version, description and the device types it supports. Only the
// members that the firmware-update form uses.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Xml.Serialization;

namespace Advantech.FWPacker
{
    /// <summary>The index of a package: one FileInfo per firmware file in it.</summary>
    public class PackInfo
    {
        public List<FileInfo> FileInfos = new List<FileInfo>();

        public class FileInfo
        {
            public string Filename;
            public string Version;
            public string Description;
            public List<DeviceType> SupportedDevices = new List<DeviceType>();

            public class DeviceType
            {
                /// <summary>A device type name as MotionDevice.DeviceType gives it, e.g. "PCIE1203".</summary>
                public string Type;
            }
        }
    }

    /// <summary>A firmware package read from a file.</summary>
    public class FWPack
    {
        private const string IndexName = "pack.xml";
        private string packPath;

        public PackInfo Info { get; private set; }

        public FWPack()
        {
            Info = new PackInfo();
        }

        /// <summary>Reads the package's index; throws when the file is no package.</summary>
        public void Load(string path)
        {
            using (ZipArchive zip = ZipFile.OpenRead(path))
            {
                ZipArchiveEntry index = zip.GetEntry(IndexName);
                if (index == null)
                    throw new InvalidDataException("No " + IndexName + " in " + path);
                using (Stream s = index.Open())
                {
                    Info = (PackInfo)new XmlSerializer(typeof(PackInfo)).Deserialize(s);
                }
            }
            packPath = path;
        }

        /// <summary>Writes the file of FileInfos[index] to path.</summary>
        public void Extract(int index, string path)
        {
            using (ZipArchive zip = ZipFile.OpenRead(packPath))
            {
                ZipArchiveEntry entry = zip.GetEntry(Info.FileInfos[index].Filename);
                if (entry == null)
                    throw new FileNotFoundException(Info.FileInfos[index].Filename + " is not in the package");
                entry.ExtractToFile(path, true);
            }
        }
    }
}
