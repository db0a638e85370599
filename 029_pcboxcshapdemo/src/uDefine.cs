using System;
using System.Runtime.InteropServices;

namespace uDefine
{
    /// <summary>
    /// The serial weighing-module SDK (pcbox.dll) that Form1 calls. Weights are in grams; the flags are
    /// 1 when set.
    /// </summary>
    public static class pcbox
    {
        private const string DllName = "pcbox.dll";

        /// <summary>
        /// Opens COM<paramref name="port"/> at the given baud rate; 1 when it opened. The module then
        /// sends its readings to the callback set with pcbox_GetWeightCallback.
        /// </summary>
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int pcbox_OpenComm(int port, int baudRate);

        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int pcbox_CloseComm();

        /// <summary>
        /// Reads one weight: 1 for a reading, 3 when the load is over the module's range, else failed.
        /// </summary>
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int pcbox_GetWeight(ref int netWeight, ref int tareWeight, ref int isStable, ref int atZero, ref int atTare);

        /// <summary>
        /// Sets the function (a Form1.GetWeightCallback pointer) the module's readings are passed to;
        /// IntPtr.Zero unsets it.
        /// </summary>
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int pcbox_GetWeightCallback(IntPtr callback);

        /// <summary>
        /// The module starts sending its readings.
        /// </summary>
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int pcbox_SendStart();

        /// <summary>
        /// The module stops sending its readings.
        /// </summary>
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int pcbox_SendEnd();

        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int pcbox_tare();

        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int pcbox_zero();

        /// <summary>
        /// Resets the weighing module.
        /// </summary>
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int pcbox_reset();
    }
}
