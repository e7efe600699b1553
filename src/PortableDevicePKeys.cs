/*
 * Builds the Windows Portable Devices property keys as static fields, each one a property-set GUID
 * paired with a property number through Key.
 */
using System;

namespace SolvoRix
{
    /// <summary>
    /// The Windows Portable Devices property keys that PortableCamera reads and sets
    /// (PortableDevice.h). Fields, not read-only, because the API takes them by ref.
    /// </summary>
    public static class PortableDevicePKeys
    {
        /// <summary>
        /// Static initializers run in the order they are written, so these GUIDs must stay above
        /// the keys built from them; if moved below, the keys would be built before the GUIDs are
        /// assigned.
        /// </summary>
        static readonly Guid WPD_OBJECT_PROPERTIES_V1 = new Guid("EF6B490D-5CD8-437A-AFFC-DA8B60EE4A3C");
        static readonly Guid WPD_CLIENT_INFORMATION_PROPERTIES_V1 = new Guid("204D9F0C-2292-4080-9F42-40664E70F859");
        static readonly Guid WPD_RESOURCE_PROPERTIES_V1 = new Guid("E81E79BE-34F0-41BF-B53F-F1A06AE87842");

        public static PortableDeviceApiLib._tagpropertykey WPD_OBJECT_NAME = Key(WPD_OBJECT_PROPERTIES_V1, 4);
        public static PortableDeviceApiLib._tagpropertykey WPD_OBJECT_CONTENT_TYPE = Key(WPD_OBJECT_PROPERTIES_V1, 7);
        public static PortableDeviceApiLib._tagpropertykey WPD_CLIENT_NAME = Key(WPD_CLIENT_INFORMATION_PROPERTIES_V1, 2);
        public static PortableDeviceApiLib._tagpropertykey WPD_CLIENT_MAJOR_VERSION = Key(WPD_CLIENT_INFORMATION_PROPERTIES_V1, 3);
        public static PortableDeviceApiLib._tagpropertykey WPD_CLIENT_MINOR_VERSION = Key(WPD_CLIENT_INFORMATION_PROPERTIES_V1, 4);
        public static PortableDeviceApiLib._tagpropertykey WPD_CLIENT_REVISION = Key(WPD_CLIENT_INFORMATION_PROPERTIES_V1, 5);
        public static PortableDeviceApiLib._tagpropertykey WPD_RESOURCE_DEFAULT = Key(WPD_RESOURCE_PROPERTIES_V1, 0);

        /// <summary>
        /// Fills a new key struct with the set and number: Key(WPD_OBJECT_PROPERTIES_V1, 7) gives
        /// that set's GUID with pid 7, the object content-type key.
        /// </summary>
        private static PortableDeviceApiLib._tagpropertykey Key(Guid fmtid, uint pid)
        {
            PortableDeviceApiLib._tagpropertykey key = new PortableDeviceApiLib._tagpropertykey();
            key.fmtid = fmtid;
            key.pid = pid;
            return key;
        }
    }
}
