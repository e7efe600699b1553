// Stand-in for the Windows Portable Devices interop (PortableDeviceApiLib, PortableDeviceTypesLib),
// which can't be had here: the types and members PortableCamera calls, written from its callers.
// Each subfolder of the folder named by the environment variable SOLVORIX_CAMERAS is a connected
// device; its file device.txt gives FriendlyName=, Description= and Manufacturer= lines. The device
// object "DEVICE" holds one functional object (its storage), which holds the folder's subfolders
// (folders) and .jpg files (images), each under its path as object ID.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace PortableDeviceApiLib
{
    [StructLayout(LayoutKind.Sequential)]
    public struct _tagpropertykey
    {
        public Guid fmtid;
        public uint pid;
    }

    /// <summary>PROPVARIANT: the type, three reserved words and the value (a pointer here).</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct tag_inner_PROPVARIANT
    {
        public ushort vt;
        public ushort wReserved1;
        public ushort wReserved2;
        public ushort wReserved3;
        public IntPtr pointerValue;
        public IntPtr reserved;
    }

    public enum tagPORTABLE_DEVICE_DELETE_OPTION
    {
        PORTABLE_DEVICE_DELETE_NO_RECURSION = 0,
        PORTABLE_DEVICE_DELETE_WITH_RECURSION = 1
    }

    public interface IPortableDeviceValues
    {
        void SetStringValue(ref _tagpropertykey key, string Value);
        void SetUnsignedIntegerValue(ref _tagpropertykey key, uint Value);
        void GetStringValue(ref _tagpropertykey key, out string pValue);
    }

    public interface IPortableDeviceKeyCollection
    {
        void Add(ref _tagpropertykey key);
    }

    public interface IPortableDevicePropVariantCollection
    {
        void Add(ref tag_inner_PROPVARIANT pValue);
        void Clear();
    }

    public interface IEnumPortableDeviceObjectIDs
    {
        void Next(uint cObjects, out string pObjIDs, ref uint pcFetched);
    }

    public interface IPortableDeviceProperties
    {
        void GetValues(string pszObjectID, IPortableDeviceKeyCollection pKeys, out IPortableDeviceValues ppValues);
    }

    public interface IStream
    {
        void RemoteRead(out byte pv, uint cb, out uint pcbRead);
        void RemoteWrite(ref byte pv, uint cb, out uint pcbWritten);
        void Commit(uint grfCommitFlags);
    }

    public interface IPortableDeviceResources
    {
        void GetStream(string pszObjectID, ref _tagpropertykey key, uint dwMode, ref uint pdwOptimalBufferSize, out IStream ppStream);
    }

    public interface IPortableDeviceContent
    {
        void EnumObjects(uint dwFlags, string pszParentObjectID, IPortableDeviceValues pFilter, out IEnumPortableDeviceObjectIDs ppenum);
        void Properties(out IPortableDeviceProperties ppProperties);
        void Transfer(out IPortableDeviceResources ppResources);
        void Delete(uint dwOptions, IPortableDevicePropVariantCollection pObjectIDs, ref IPortableDevicePropVariantCollection ppResults);
    }

    /// <summary>The devices: the subfolders of $SOLVORIX_CAMERAS.</summary>
    public class PortableDeviceManager
    {
        string[] devices = new string[0];

        public PortableDeviceManager() { RefreshDeviceList(); }

        public void RefreshDeviceList()
        {
            string root = Environment.GetEnvironmentVariable("SOLVORIX_CAMERAS");
            devices = root != null && Directory.Exists(root) ? Directory.GetDirectories(root).OrderBy(d => d).ToArray() : new string[0];
        }

        /// <summary>With no array, the count; else the device IDs, up to the count.</summary>
        public void GetDevices(string[] pPnPDeviceIDs, ref uint pcPnPDeviceIDs)
        {
            if (pPnPDeviceIDs != null)
                for (int i = 0; i < Math.Min(pcPnPDeviceIDs, devices.Length); i++) pPnPDeviceIDs[i] = devices[i];
            pcPnPDeviceIDs = (uint)devices.Length;
        }

        public void GetDeviceFriendlyName(string id, ushort[] name, ref uint count) { Text(id, "FriendlyName", name, ref count); }
        public void GetDeviceDescription(string id, ushort[] description, ref uint count) { Text(id, "Description", description, ref count); }
        public void GetDeviceManufacturer(string id, ushort[] manufacturer, ref uint count) { Text(id, "Manufacturer", manufacturer, ref count); }

        /// <summary>A line of device.txt as a null-terminated UTF-16 string: its length, or the string.</summary>
        static void Text(string id, string name, ushort[] buffer, ref uint count)
        {
            string file = Path.Combine(id, "device.txt");
            string line = File.Exists(file) ? File.ReadAllLines(file).FirstOrDefault(l => l.StartsWith(name + "=")) : null;
            string value = (line == null ? "" : line.Substring(name.Length + 1)) + "\0";
            if (buffer != null)
                for (int i = 0; i < Math.Min(buffer.Length, value.Length); i++) buffer[i] = value[i];
            count = (uint)value.Length;
        }
    }

    /// <summary>One opened device.</summary>
    public class PortableDevice
    {
        string folder;

        public void Open(string pszPnPDeviceID, IPortableDeviceValues pClientInfo)
        {
            if (!Directory.Exists(pszPnPDeviceID)) throw new COMException("The device is not connected", unchecked((int)0x80070490));
            folder = pszPnPDeviceID;
        }

        public void Content(out IPortableDeviceContent ppContent)
        {
            if (folder == null) throw new COMException("The device is not open", unchecked((int)0x8007139F));
            ppContent = new DeviceContent(folder);
        }

        public void Close() { folder = null; }
    }

    class DeviceContent : IPortableDeviceContent, IPortableDeviceProperties, IPortableDeviceResources
    {
        internal static readonly Guid FunctionalObject = new Guid("99ED0160-17FF-4C44-9D98-1D7A6F941921");
        internal static readonly Guid Folder = new Guid("27E2E392-A111-48E0-AB0C-E17705A05F85");
        internal static readonly Guid Image = new Guid("EF2107D5-A52A-4243-A26B-62D4176D7603");
        static readonly Guid ObjectProperties = new Guid("EF6B490D-5CD8-437A-AFFC-DA8B60EE4A3C");
        const string Storage = "STORAGE";
        readonly string folder;

        public DeviceContent(string folder) { this.folder = folder; }

        string Local(string objectID)
        {
            return objectID == Storage ? folder : Path.Combine(folder, objectID);
        }

        public void EnumObjects(uint dwFlags, string parent, IPortableDeviceValues pFilter, out IEnumPortableDeviceObjectIDs ppenum)
        {
            List<string> children = new List<string>();
            if (parent == "DEVICE") children.Add(Storage);
            else if (Directory.Exists(Local(parent)))
            {
                string prefix = parent == Storage ? "" : parent + "/";
                children.AddRange(Directory.GetDirectories(Local(parent)).OrderBy(d => d).Select(d => prefix + Path.GetFileName(d)));
                children.AddRange(Directory.GetFiles(Local(parent)).Where(f => f.EndsWith(".jpg", StringComparison.OrdinalIgnoreCase)).OrderBy(f => f).Select(f => prefix + Path.GetFileName(f)));
            }
            ppenum = new ObjectIDs(children);
        }

        public void Properties(out IPortableDeviceProperties ppProperties) { ppProperties = this; }

        public void Transfer(out IPortableDeviceResources ppResources) { ppResources = this; }

        /// <summary>
        /// Only two properties are answered here: the object's name and its content type (folder,
        /// image, or functional object for the storage). Any other requested key is left out, so
        /// GetStringValue on it throws, while a real device reports many more properties.
        /// </summary>
        public void GetValues(string objectID, IPortableDeviceKeyCollection keys, out IPortableDeviceValues values)
        {
            if (objectID != "DEVICE" && objectID != Storage && !File.Exists(Local(objectID)) && !Directory.Exists(Local(objectID)))
                throw new COMException("No such object " + objectID, unchecked((int)0x80070002));
            PortableDeviceTypesLib.PortableDeviceValues found = new PortableDeviceTypesLib.PortableDeviceValues();
            foreach (_tagpropertykey key in ((PortableDeviceTypesLib.PortableDeviceKeyCollection)keys).Keys)
            {
                _tagpropertykey k = key;
                if (key.fmtid == ObjectProperties && key.pid == 4)
                    found.SetStringValue(ref k, objectID == Storage ? "Storage" : Path.GetFileName(objectID));
                else if (key.fmtid == ObjectProperties && key.pid == 7)
                    found.SetStringValue(ref k, (objectID == Storage ? FunctionalObject : Directory.Exists(Local(objectID)) ? Folder : Image).ToString("B").ToUpper());
            }
            values = found;
        }

        public void GetStream(string objectID, ref _tagpropertykey key, uint dwMode, ref uint optimalBufferSize, out IStream stream)
        {
            // The key and dwMode are ignored, so any object ID opens as a read-only file stream,
            // and a folder or an unknown ID throws from File.OpenRead; the real interface opens
            // the resource the key names, in the mode asked.
            stream = new FileStreamOnObject(File.OpenRead(Local(objectID)));
            optimalBufferSize = 262144;
        }

        /// <summary>
        /// The ppResults argument is left as passed and a missing object is skipped without a
        /// report in this stub; the real Delete can return a result for each object there.
        /// </summary>
        public void Delete(uint dwOptions, IPortableDevicePropVariantCollection objectIDs, ref IPortableDevicePropVariantCollection results)
        {
            foreach (tag_inner_PROPVARIANT id in ((PortableDeviceTypesLib.PortableDevicePropVariantCollection)objectIDs).Values)
            {
                string path = Local(Marshal.PtrToStringUni(id.pointerValue));
                if (File.Exists(path)) File.Delete(path);
                else if (Directory.Exists(path)) Directory.Delete(path, dwOptions == (uint)tagPORTABLE_DEVICE_DELETE_OPTION.PORTABLE_DEVICE_DELETE_WITH_RECURSION);
            }
        }
    }

    class ObjectIDs : IEnumPortableDeviceObjectIDs
    {
        readonly Queue<string> ids;
        public ObjectIDs(IEnumerable<string> ids) { this.ids = new Queue<string>(ids); }

        public void Next(uint cObjects, out string pObjIDs, ref uint pcFetched)
        {
            pObjIDs = ids.Count > 0 ? ids.Dequeue() : null;
            pcFetched = pObjIDs == null ? 0u : 1u;
        }
    }

    class FileStreamOnObject : IStream
    {
        readonly Stream stream;
        public FileStreamOnObject(Stream stream) { this.stream = stream; }

        public void RemoteRead(out byte pv, uint cb, out uint pcbRead)
        {
            // the caller's buffer is a managed array passed by its first element
            byte[] buffer = new byte[cb];
            pcbRead = (uint)stream.Read(buffer, 0, (int)cb);
            // Only the first byte read reaches the caller through pv, while pcbRead counts the
            // whole read; the real marshalled stream puts every byte read into the caller's
            // buffer.
            pv = pcbRead > 0 ? buffer[0] : (byte)0;
        }

        public void RemoteWrite(ref byte pv, uint cb, out uint pcbWritten) { throw new NotSupportedException("the device's streams are read-only"); }

        public void Commit(uint grfCommitFlags) { }
    }
}

namespace PortableDeviceTypesLib
{
    using PortableDeviceApiLib;

    public class PortableDeviceValues : IPortableDeviceValues
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        static string Name(_tagpropertykey key) { return key.fmtid + "/" + key.pid; }

        public void SetStringValue(ref _tagpropertykey key, string Value) { values[Name(key)] = Value; }
        public void SetUnsignedIntegerValue(ref _tagpropertykey key, uint Value) { values[Name(key)] = Value; }

        public void GetStringValue(ref _tagpropertykey key, out string pValue)
        {
            object value;
            if (!values.TryGetValue(Name(key), out value)) throw new COMException("Element not found", unchecked((int)0x80070490));
            pValue = (string)value;
        }
    }

    public class PortableDeviceKeyCollection : IPortableDeviceKeyCollection
    {
        internal readonly List<_tagpropertykey> Keys = new List<_tagpropertykey>();
        public void Add(ref _tagpropertykey key) { Keys.Add(key); }
    }

    public class PortableDevicePropVariantCollection : IPortableDevicePropVariantCollection
    {
        internal readonly List<tag_inner_PROPVARIANT> Values = new List<tag_inner_PROPVARIANT>();
        public void Add(ref tag_inner_PROPVARIANT pValue) { Values.Add(pValue); }
        public void Clear() { Values.Clear(); }
    }
}
