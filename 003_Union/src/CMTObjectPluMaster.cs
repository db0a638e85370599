/*
 * Holds one PLU master record in private fields with no methods: byte arrays for numbers and codes
 * (PLU, item, barcode, group, prefix, linked PLU and others), two single bytes, and references to
 * separate date, description, label, nutrition, name and price objects.
 */
namespace Union
{
    using System;
    using System.Runtime.CompilerServices;

    public class CMTObjectPluMaster
    {
        private Byte byF1Key;
        private Byte byShortCutKey;
        private CMTObjectProductDate cMTObjectDate;
        private CMTObjectDiscription cMTObjectDiscription;
        private CMTObjectPluLabel cMTObjectLabel;
        private CMTObjectNutrition cMTObjectNutrition;
        private CMTObjectPluName cMTObjectPLUName;
        private CMTObjectPluPrice cMTObjectPrice;
        private Byte[] iTable;
        private Byte[] pBarcodeNumber;
        private Byte[] pGroupNo;
        private Byte[] pItemCode;
        private Byte[] pLinkedPLU;
        private Byte[] pPLUNo;
        private Byte[] pPosPLUNo;
        private Byte[] pPrefix;
        private Byte[] pScaleBarcodeText;
        private Byte[] pSpecialGroup;
    }
}
