using System;
using System.Runtime.InteropServices;

namespace SolvoRix
{
    /// <summary>
    /// A PROPVARIANT holding a pointer value, laid out like PortableDeviceApiLib.tag_inner_PROPVARIANT
    /// so that one converts to the other through its bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct PropVariant
    {
        public ushort variantType;
        public ushort reserved1;
        public ushort reserved2;
        public ushort reserved3;
        public IntPtr pointerValue;
        public IntPtr reserved;
    }
}
