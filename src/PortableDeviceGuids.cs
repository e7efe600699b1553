using System;

namespace SolvoRix
{
    /// <summary>
    /// The Windows Portable Devices content types that PortableCamera tells apart (PortableDevice.h).
    /// </summary>
    public static class PortableDeviceGuids
    {
        public static Guid WPD_CONTENT_TYPE_FUNCTIONAL_OBJECT = new Guid("99ED0160-17FF-4C44-9D98-1D7A6F941921");
        public static Guid WPD_CONTENT_TYPE_FOLDER = new Guid("27E2E392-A111-48E0-AB0C-E17705A05F85");
        public static Guid WPD_CONTENT_TYPE_IMAGE = new Guid("EF2107D5-A52A-4243-A26B-62D4176D7603");
    }
}
