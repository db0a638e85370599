using System;
using System.Runtime.InteropServices;

namespace CSharpDllDemo_UAN
{
    /// <summary>
    /// The scale and receipt printer SDK (uansdk.dll) that Form1 calls: weight reading, tare and zero
    /// on the scale; text, bitmap, cut and cash drawer on the printer.
    /// </summary>
    public static class SDK
    {
        private const string DllName = "uansdk.dll";

        /// <summary>
        /// The scale record read_standard fills; net_weight is the net weight as shown, e.g. "1.234".
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct Standard
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string net_weight;
        }

        /// <summary>
        /// Fills the Standard record at <paramref name="standard"/>; -1 when the read failed.
        /// </summary>
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int read_standard(IntPtr standard);

        /// <summary>
        /// Takes the load now on the scale as tare; the tare is written to the 8 bytes at <paramref name="tare"/>.
        /// </summary>
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int set_tare_bykey(IntPtr tare);

        /// <summary>
        /// Drops the tare; the tare then in force is written to the 8 bytes at <paramref name="tare"/>.
        /// </summary>
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int clear_tare(IntPtr tare);

        /// <summary>
        /// Sets the scale to zero.
        /// </summary>
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int zero_uan();

        /// <summary>
        /// Adds a line of text to the receipt in the given font size, alignment (Form1.LEFTALIGN ...) and indent.
        /// </summary>
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int PrintTextWithStyles(string text, int size, int align, int indent);

        /// <summary>
        /// Adds a bitmap file to the receipt.
        /// </summary>
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int PrintBitmapFile(string path, int mode);

        /// <summary>
        /// Prints what was added.
        /// </summary>
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int BeginPrint(int mode);

        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int CutPaper(int mode);

        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int OpenCashDrawerEx();
    }
}
