/*
 * Holds five private byte values and nothing else; no code shown here reads or writes them.
 */
namespace Union
{
    using System;
    using System.Runtime.CompilerServices;

    public class CMTXmlLegacyCMD
    {
        private Byte iValue9B;
        private Byte iValueABC;
        private Byte iValueBCD;
        private Byte iValueCDE;
        private Byte iValueDEF;
    }
}
