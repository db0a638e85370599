internal partial class Module1
{
    /// <summary>
    /// Copies the 4-byte pointer slots in [_First, _Last) to _Ptr with memmove, so the source and
    /// destination ranges may overlap. It returns the destination position just past the last
    /// copied slot: _First at 0x1000 and _Last at 0x100C give 12 bytes (three slots) and a result
    /// of _Ptr plus 12 bytes.
    /// </summary>
    internal static unsafe CMTObjectPluTareID** MoveTareIdPointers(std.dy* vector, CMTObjectPluTareID** _First, CMTObjectPluTareID** _Last, CMTObjectPluTareID** _Ptr)
    {
        // Shifting the byte distance right by 2 and then multiplying by 4 rounds it down to whole
        // 4-byte elements, so a remainder of 1 to 3 bytes is never copied. An empty range, where
        // _First equals _Last, copies nothing and returns _Ptr unchanged.
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) * 4);
        // memmove returns its destination, so adding byteCount to it gives the new end at the
        // destination.
        return (CMTObjectPluTareID**)((byte*)memmove(_Ptr, _First, byteCount) + byteCount);
    }

    /// <summary>
    /// Does the same whole-element copy as MoveTareIdPointers for a range of ints. Five ints (20
    /// bytes) give _Ptr plus 20 bytes, which is _Ptr + 5 as an int pointer.
    /// </summary>
    internal static unsafe int* MoveIntRange(std.dz* vector, int* _First, int* _Last, int* _Ptr)
    {
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) * 4);
        return (int*)((byte*)memmove(_Ptr, _First, byteCount) + byteCount);
    }

    /// <summary>
    /// Every start callback in this file ends in ctf, every end callback in ctg, every attribute
    /// callback in cth and every error callback in cti. The handler is always reinterpreted as a
    /// CXMLSAXObject pointer. Only the PaymentMethod, PresetKey and Scale end callbacks do work of
    /// their own before forwarding.
    /// </summary>
    internal static unsafe void MemberPriceStartElement(CMTXmlLegacyMemberPrice* handler, sbyte* szElementName)
    {
        ctf((CXMLSAXObject*)handler, szElementName);
    }

    internal static unsafe void MemberPriceEndElement(CMTXmlLegacyMemberPrice* handler, sbyte* szElementName)
    {
        ctg((CXMLSAXObject*)handler, szElementName);
    }

    /// <summary>
    /// cth's bool is passed back unchanged; this method adds no check of its own.
    /// </summary>
    internal static unsafe bool MemberPriceAttribute(CMTXmlLegacyMemberPrice* handler, sbyte* szAttName, sbyte* szValue)
    {
        return cth((CXMLSAXObject*)handler, szAttName, szValue);
    }

    internal static unsafe void MemberPriceError(CMTXmlLegacyMemberPrice* handler, sbyte* szMsg)
    {
        cti((CXMLSAXObject*)handler, szMsg);
    }

    /// <summary>
    /// Writes the element by calling ctd and then cte with the same two arguments, the int stored
    /// at offset 4 of the handler and the static name axk. It returns true whatever those calls do.
    /// </summary>
    internal static unsafe bool MemberPriceWriteElement(CMTXmlLegacyMemberPrice* handler)
    {
        // The handler is read as raw bytes, so offset 4 must hold the int these calls need. Every
        // WriteElement in this file reads it from that same offset.
        ctd(*(int*)((byte*)handler + 4), axk);
        cte(*(int*)((byte*)handler + 4), axk);
        return true;
    }

    /// <summary>
    /// Password callbacks use the same forwarding as the MemberPrice ones; only the name written
    /// differs.
    /// </summary>
    internal static unsafe void PasswordStartElement(CMTXmlLegacyPassword* handler, sbyte* szElementName)
    {
        ctf((CXMLSAXObject*)handler, szElementName);
    }

    internal static unsafe void PasswordEndElement(CMTXmlLegacyPassword* handler, sbyte* szElementName)
    {
        ctg((CXMLSAXObject*)handler, szElementName);
    }

    internal static unsafe bool PasswordAttribute(CMTXmlLegacyPassword* handler, sbyte* szAttName, sbyte* szValue)
    {
        return cth((CXMLSAXObject*)handler, szAttName, szValue);
    }

    internal static unsafe void PasswordError(CMTXmlLegacyPassword* handler, sbyte* szMsg)
    {
        cti((CXMLSAXObject*)handler, szMsg);
    }

    /// <summary>
    /// Uses the same ctd-then-cte pair as MemberPriceWriteElement, with aye as the name.
    /// </summary>
    internal static unsafe bool PasswordWriteElement(CMTXmlLegacyPassword* handler)
    {
        ctd(*(int*)((byte*)handler + 4), aye);
        cte(*(int*)((byte*)handler + 4), aye);
        return true;
    }

    /// <summary>
    /// The start callback only forwards to ctf; the end callback is the one that adds work for this
    /// element type.
    /// </summary>
    internal static unsafe void PaymentMethodStartElement(CMTXmlLegacyPaymentMethod* handler, sbyte* szElementName)
    {
        ctf((CXMLSAXObject*)handler, szElementName);
    }

    /// <summary>
    /// Before forwarding to ctg, sets values derived from the two ints the handler holds at offsets
    /// 416 and 412. This happens only when the int at offset 268 equals 1.
    /// </summary>
    internal static unsafe void PaymentMethodEndElement(CMTXmlLegacyPaymentMethod* handler, sbyte* szElementName)
    {
        // Fields are addressed by byte offset from the handler, so these offsets must match the
        // CMTXmlLegacyPaymentMethod layout exactly. Both 364 and 404 are written as an int
        // followed by a flag byte at offset + 4, the same value-then-flag shape that
        // PresetKeyGetKeyNoByDevice reads.
        byte* self = (byte*)handler;
        // When this gate is not 1, nothing is written and only ctg runs. When it is 1, the bytes
        // at 392 and 393 are both set to 1 after the pair check, whether or not a pair matched.
        if (*(int*)(self + 268) == 1)
        {
            // The int at 416 is read once into paymentType, while the int at 412 is re-read in
            // each condition. No branch writes offset 412, so every test sees the same value.
            int paymentType = *(int*)(self + 416);
            // Five exact (416, 412) pairs are checked in order, and at most one is applied: (2,3)
            // stores 2 at 364; (1,5) stores 1; (2,7) stores 4; (3,6) stores 0 at 364 and 1 at 404;
            // (2,8) stores 0 at 364 and 0 at 404. Each store also sets the flag byte four bytes
            // later to 1. Any other pair, such as (1,3), leaves 364 and 404 untouched.
            if (paymentType == 2 && *(int*)(self + 412) == 3)
            {
                *(self + 364 + 4) = 1;
                *(int*)(self + 364) = 2;
            }
            else if (paymentType == 3 && *(int*)(self + 412) == 6)
            {
                *(self + 364 + 4) = 1;
                *(int*)(self + 364) = 0;
                *(self + 404 + 4) = 1;
                *(int*)(self + 404) = 1;
            }
            else if (paymentType == 1 && *(int*)(self + 412) == 5)
            {
                *(self + 364 + 4) = 1;
                *(int*)(self + 364) = 1;
            }
            else if (paymentType == 2 && *(int*)(self + 412) == 7)
            {
                *(self + 364 + 4) = 1;
                *(int*)(self + 364) = 4;
            }
            else if (paymentType == 2 && *(int*)(self + 412) == 8)
            {
                *(self + 364 + 4) = 1;
                *(int*)(self + 364) = 0;
                *(self + 404 + 4) = 1;
                *(int*)(self + 404) = 0;
            }
            *(self + 392 + 1) = 1;
            *(self + 392) = 1;
        }
        // ctg runs last on every path, so the shared end handling always sees the values written
        // above.
        ctg((CXMLSAXObject*)handler, szElementName);
    }

    internal static unsafe bool PaymentMethodAttribute(CMTXmlLegacyPaymentMethod* handler, sbyte* szAttName, sbyte* szValue)
    {
        return cth((CXMLSAXObject*)handler, szAttName, szValue);
    }

    internal static unsafe void PaymentMethodError(CMTXmlLegacyPaymentMethod* handler, sbyte* szMsg)
    {
        cti((CXMLSAXObject*)handler, szMsg);
    }

    /// <summary>
    /// Unlike the other WriteElement methods, this one does not pass a static name to ctd and cte.
    /// It passes the bytes stored inline in the handler starting at offset 8, so that name must be
    /// in place before this is called.
    /// </summary>
    internal static unsafe bool PaymentMethodWriteElement(CMTXmlLegacyPaymentMethod* handler)
    {
        sbyte* elementName = (sbyte*)((byte*)handler + 8);
        ctd(*(int*)((byte*)handler + 4), elementName);
        cte(*(int*)((byte*)handler + 4), elementName);
        return true;
    }

    /// <summary>
    /// Returns azr, the same static name that PluDateWriteElement passes to ctd and cte.
    /// </summary>
    internal static unsafe sbyte* PluDateElementName()
    {
        return azr;
    }

    internal static unsafe void PluDateStartElement(CMTXmlLegacyPluDate* handler, sbyte* szElementName)
    {
        ctf((CXMLSAXObject*)handler, szElementName);
    }

    internal static unsafe void PluDateEndElement(CMTXmlLegacyPluDate* handler, sbyte* szElementName)
    {
        ctg((CXMLSAXObject*)handler, szElementName);
    }

    internal static unsafe bool PluDateAttribute(CMTXmlLegacyPluDate* handler, sbyte* szAttName, sbyte* szValue)
    {
        return cth((CXMLSAXObject*)handler, szAttName, szValue);
    }

    internal static unsafe void PluDateError(CMTXmlLegacyPluDate* handler, sbyte* szMsg)
    {
        cti((CXMLSAXObject*)handler, szMsg);
    }

    internal static unsafe bool PluDateWriteElement(CMTXmlLegacyPluDate* handler)
    {
        ctd(*(int*)((byte*)handler + 4), azr);
        cte(*(int*)((byte*)handler + 4), azr);
        return true;
    }

    internal static unsafe void PluLabelStartElement(CMTXmlLegacyPluLabel* handler, sbyte* szElementName)
    {
        ctf((CXMLSAXObject*)handler, szElementName);
    }

    internal static unsafe void PluLabelEndElement(CMTXmlLegacyPluLabel* handler, sbyte* szElementName)
    {
        ctg((CXMLSAXObject*)handler, szElementName);
    }

    internal static unsafe bool PluLabelAttribute(CMTXmlLegacyPluLabel* handler, sbyte* szAttName, sbyte* szValue)
    {
        return cth((CXMLSAXObject*)handler, szAttName, szValue);
    }

    internal static unsafe void PluLabelError(CMTXmlLegacyPluLabel* handler, sbyte* szMsg)
    {
        cti((CXMLSAXObject*)handler, szMsg);
    }

    /// <summary>
    /// Writes with bae through the same ctd-then-cte pair, always returning true.
    /// </summary>
    internal static unsafe bool PluLabelWriteElement(CMTXmlLegacyPluLabel* handler)
    {
        ctd(*(int*)((byte*)handler + 4), bae);
        cte(*(int*)((byte*)handler + 4), bae);
        return true;
    }

    /// <summary>
    /// Returns bay, the name PluNameWriteElement also writes.
    /// </summary>
    internal static unsafe sbyte* PluNameElementName()
    {
        return bay;
    }

    internal static unsafe void PluNameStartElement(CMTXmlLegacyPluName* handler, sbyte* szElementName)
    {
        ctf((CXMLSAXObject*)handler, szElementName);
    }

    internal static unsafe void PluNameEndElement(CMTXmlLegacyPluName* handler, sbyte* szElementName)
    {
        ctg((CXMLSAXObject*)handler, szElementName);
    }

    internal static unsafe bool PluNameAttribute(CMTXmlLegacyPluName* handler, sbyte* szAttName, sbyte* szValue)
    {
        return cth((CXMLSAXObject*)handler, szAttName, szValue);
    }

    internal static unsafe void PluNameError(CMTXmlLegacyPluName* handler, sbyte* szMsg)
    {
        cti((CXMLSAXObject*)handler, szMsg);
    }

    internal static unsafe bool PluNameWriteElement(CMTXmlLegacyPluName* handler)
    {
        ctd(*(int*)((byte*)handler + 4), bay);
        cte(*(int*)((byte*)handler + 4), bay);
        return true;
    }

    /// <summary>
    /// Returns bbm, the name PluPriceWriteElement also writes.
    /// </summary>
    internal static unsafe sbyte* PluPriceElementName()
    {
        return bbm;
    }

    internal static unsafe void PluPriceStartElement(CMTXmlLegacyPluPrice* handler, sbyte* szElementName)
    {
        ctf((CXMLSAXObject*)handler, szElementName);
    }

    internal static unsafe void PluPriceEndElement(CMTXmlLegacyPluPrice* handler, sbyte* szElementName)
    {
        ctg((CXMLSAXObject*)handler, szElementName);
    }

    internal static unsafe bool PluPriceAttribute(CMTXmlLegacyPluPrice* handler, sbyte* szAttName, sbyte* szValue)
    {
        return cth((CXMLSAXObject*)handler, szAttName, szValue);
    }

    internal static unsafe void PluPriceError(CMTXmlLegacyPluPrice* handler, sbyte* szMsg)
    {
        cti((CXMLSAXObject*)handler, szMsg);
    }

    internal static unsafe bool PluPriceWriteElement(CMTXmlLegacyPluPrice* handler)
    {
        ctd(*(int*)((byte*)handler + 4), bbm);
        cte(*(int*)((byte*)handler + 4), bbm);
        return true;
    }

    /// <summary>
    /// PresetDefinition also handles character data, on top of the usual start, end, attribute and
    /// error forwarding.
    /// </summary>
    internal static unsafe void PresetDefinitionStartElement(CMTXmlLegacyPresetDefinition* handler, sbyte* szElementName)
    {
        ctf((CXMLSAXObject*)handler, szElementName);
    }

    internal static unsafe void PresetDefinitionEndElement(CMTXmlLegacyPresetDefinition* handler, sbyte* szElementName)
    {
        ctg((CXMLSAXObject*)handler, szElementName);
    }

    /// <summary>
    /// The node name and its text value both go to ctw, and ctw's bool is returned unchanged.
    /// ScaleResult, Scales, SettingResult and Settings forward character data the same way.
    /// </summary>
    internal static unsafe bool PresetDefinitionCharacters(CMTXmlLegacyPresetDefinition* handler, sbyte* szNodeName, sbyte* szValue)
    {
        return ctw((CXMLSAXObject*)handler, szNodeName, szValue);
    }

    internal static unsafe bool PresetDefinitionAttribute(CMTXmlLegacyPresetDefinition* handler, sbyte* szAttName, sbyte* szValue)
    {
        return cth((CXMLSAXObject*)handler, szAttName, szValue);
    }

    internal static unsafe void PresetDefinitionError(CMTXmlLegacyPresetDefinition* handler, sbyte* szMsg)
    {
        cti((CXMLSAXObject*)handler, szMsg);
    }

    /// <summary>
    /// Written with bck.
    /// </summary>
    internal static unsafe bool PresetDefinitionWriteElement(CMTXmlLegacyPresetDefinition* handler)
    {
        ctd(*(int*)((byte*)handler + 4), bck);
        cte(*(int*)((byte*)handler + 4), bck);
        return true;
    }

    /// <summary>
    /// Copies the optional key number held at offset 348 of the handler into result. The value is
    /// an int followed by a has-value byte at offset 4, and the byte is always copied first.
    /// </summary>
    internal static unsafe ba* PresetKeyGetKeyNoByDevice(CMTXmlLegacyPresetKey* handler, ba* result)
    {
        byte* self = (byte*)handler;
        // The has-value byte sits at 348 + 4, offset 352. It is copied into result even when zero,
        // so result always carries the flag.
        byte hasValue = *(self + 348 + 4);
        *((byte*)result + 4) = hasValue;
        // When the flag is set, the stored int is copied; for example flag 1 and value 7 at offset
        // 348 give a result of value 7 with flag 1.
        if (hasValue != 0)
        {
            *(int*)result = *(int*)(self + 348);
        }
        else
        {
            // With no stored value, the int placed in result comes from a 4-byte block obtained
            // from @new and set to 0, so the result carries value 0 with flag 0.
            int* defaultValue = (int*)@new(4u);
            if (defaultValue != null)
            {
                *defaultValue = 0;
            }
            *(int*)result = *defaultValue;
            // The temporary block is freed before returning; result holds a copy of its value, not
            // the pointer.
            delete(defaultValue);
        }
        // Returns the same result pointer it was given.
        return result;
    }

    internal static unsafe void PresetKeyStartElement(CMTXmlLegacyPresetKey* handler, sbyte* szElementName)
    {
        ctf((CXMLSAXObject*)handler, szElementName);
    }

    /// <summary>
    /// Hands the value-plus-flag at offset 352 to a callback, but only when three conditions hold.
    /// The int at 268 must be 1, ctc(szElementName, bcw, true) must return 0, and the flag byte at
    /// 356 must be set. bcw is also the name PresetKeyWriteElement writes.
    /// </summary>
    internal static unsafe void PresetKeyEndElement(CMTXmlLegacyPresetKey* handler, sbyte* szElementName)
    {
        byte* self = (byte*)handler;
        // The three tests short-circuit left to right: ctc is called only when the int at 268 is
        // 1, and the byte at 356 is read only when ctc returned 0.
        if (*(int*)(self + 268) == 1 && ctc(szElementName, bcw, true) == 0 && *(self + 356) != 0)
        {
            // The int at offset 292 is taken as the callback value; a zero value skips cww, but
            // ctg still runs.
            uint callback = (uint)(*(int*)(self + 292));
            if (callback != 0u)
            {
                // cww gets a pointer into the handler, not a copy, so it sees the int at 352 and
                // the flag at 356 as they stand at this moment.
                cww(callback, (ba*)(self + 352));
            }
        }
        // ctg runs on every path, after the optional callback.
        ctg((CXMLSAXObject*)handler, szElementName);
    }

    internal static unsafe bool PresetKeyAttribute(CMTXmlLegacyPresetKey* handler, sbyte* szAttName, sbyte* szValue)
    {
        return cth((CXMLSAXObject*)handler, szAttName, szValue);
    }

    internal static unsafe void PresetKeyError(CMTXmlLegacyPresetKey* handler, sbyte* szMsg)
    {
        cti((CXMLSAXObject*)handler, szMsg);
    }

    /// <summary>
    /// Written with bcw, the same name the end callback compares against.
    /// </summary>
    internal static unsafe bool PresetKeyWriteElement(CMTXmlLegacyPresetKey* handler)
    {
        ctd(*(int*)((byte*)handler + 4), bcw);
        cte(*(int*)((byte*)handler + 4), bcw);
        return true;
    }

    /// <summary>
    /// RunningMessage uses the plain forwarding pattern; its WriteElement uses bec.
    /// </summary>
    internal static unsafe void RunningMessageStartElement(CMTXmlLegacyRunningMessage* handler, sbyte* szElementName)
    {
        ctf((CXMLSAXObject*)handler, szElementName);
    }

    internal static unsafe void RunningMessageEndElement(CMTXmlLegacyRunningMessage* handler, sbyte* szElementName)
    {
        ctg((CXMLSAXObject*)handler, szElementName);
    }

    internal static unsafe bool RunningMessageAttribute(CMTXmlLegacyRunningMessage* handler, sbyte* szAttName, sbyte* szValue)
    {
        return cth((CXMLSAXObject*)handler, szAttName, szValue);
    }

    internal static unsafe void RunningMessageError(CMTXmlLegacyRunningMessage* handler, sbyte* szMsg)
    {
        cti((CXMLSAXObject*)handler, szMsg);
    }

    internal static unsafe bool RunningMessageWriteElement(CMTXmlLegacyRunningMessage* handler)
    {
        ctd(*(int*)((byte*)handler + 4), bec);
        cte(*(int*)((byte*)handler + 4), bec);
        return true;
    }

    /// <summary>
    /// Returns bfp, which ScaleWriteElement writes and ScaleEndElement compares element names
    /// against.
    /// </summary>
    internal static unsafe sbyte* ScaleElementName()
    {
        return bfp;
    }

    /// <summary>
    /// Runs only when the ending element matches bfp and the int at 268 is 1. It replaces the
    /// CMTObjectConnectParams pointer held at offset 308 with a new one, configured from the ints
    /// at 432 and 428. ctg runs on every path.
    /// </summary>
    internal static unsafe void ScaleEndElement(CMTXmlLegacyScale* handler, sbyte* szElementName)
    {
        byte* self = (byte*)handler;
        if (*(int*)(self + 268) == 1 && ctc(szElementName, bfp, true) == 0)
        {
            // connectParams is the address of the handler's slot, not the object, so cxd and the
            // later store both act on the handler's own field.
            CMTObjectConnectParams** connectParams = (CMTObjectConnectParams**)(self + 308);
            // cxd gets the slot while it still holds the previous pointer. Running it after the
            // store below would hand cxd the new object instead.
            cxd(connectParams);
            // cxc(0) supplies the new object, which is stored in the slot before it is configured.
            CMTObjectConnectParams* created = cxc(0);
            *connectParams = created;
            // cxf gets the new pointer with the int at 432. cxe then gets the same pointer,
            // re-read from the slot, with the int at 428, so both calls act on one object.
            cxf(created, *(int*)(self + 432));
            cxe(*connectParams, *(int*)(self + 428));
        }
        ctg((CXMLSAXObject*)handler, szElementName);
    }

    internal static unsafe bool ScaleAttribute(CMTXmlLegacyScale* handler, sbyte* szAttName, sbyte* szValue)
    {
        return cth((CXMLSAXObject*)handler, szAttName, szValue);
    }

    internal static unsafe void ScaleError(CMTXmlLegacyScale* handler, sbyte* szMsg)
    {
        cti((CXMLSAXObject*)handler, szMsg);
    }

    internal static unsafe bool ScaleWriteElement(CMTXmlLegacyScale* handler)
    {
        ctd(*(int*)((byte*)handler + 4), bfp);
        cte(*(int*)((byte*)handler + 4), bfp);
        return true;
    }

    /// <summary>
    /// Returns bgp. ScaleResult forwards start, end, characters, attribute and error events to ctf,
    /// ctg, ctw, cth and cti.
    /// </summary>
    internal static unsafe sbyte* ScaleResultElementName()
    {
        return bgp;
    }

    internal static unsafe void ScaleResultStartElement(CMTXmlLegacyScaleResult* handler, sbyte* szElementName)
    {
        ctf((CXMLSAXObject*)handler, szElementName);
    }

    internal static unsafe void ScaleResultEndElement(CMTXmlLegacyScaleResult* handler, sbyte* szElementName)
    {
        ctg((CXMLSAXObject*)handler, szElementName);
    }

    internal static unsafe bool ScaleResultCharacters(CMTXmlLegacyScaleResult* handler, sbyte* szNodeName, sbyte* szValue)
    {
        return ctw((CXMLSAXObject*)handler, szNodeName, szValue);
    }

    internal static unsafe bool ScaleResultAttribute(CMTXmlLegacyScaleResult* handler, sbyte* szAttName, sbyte* szValue)
    {
        return cth((CXMLSAXObject*)handler, szAttName, szValue);
    }

    internal static unsafe void ScaleResultError(CMTXmlLegacyScaleResult* handler, sbyte* szMsg)
    {
        cti((CXMLSAXObject*)handler, szMsg);
    }

    internal static unsafe void ScalesEndElement(CMTXmlLegacyScales* handler, sbyte* szElementName)
    {
        ctg((CXMLSAXObject*)handler, szElementName);
    }

    internal static unsafe bool ScalesCharacters(CMTXmlLegacyScales* handler, sbyte* szNodeName, sbyte* szValue)
    {
        return ctw((CXMLSAXObject*)handler, szNodeName, szValue);
    }

    internal static unsafe bool ScalesAttribute(CMTXmlLegacyScales* handler, sbyte* szAttName, sbyte* szValue)
    {
        return cth((CXMLSAXObject*)handler, szAttName, szValue);
    }

    internal static unsafe void ScalesError(CMTXmlLegacyScales* handler, sbyte* szMsg)
    {
        cti((CXMLSAXObject*)handler, szMsg);
    }

    /// <summary>
    /// Scales writes with bha through the same ctd-then-cte pair.
    /// </summary>
    internal static unsafe bool ScalesWriteElement(CMTXmlLegacyScales* handler)
    {
        ctd(*(int*)((byte*)handler + 4), bha);
        cte(*(int*)((byte*)handler + 4), bha);
        return true;
    }

    /// <summary>
    /// Calls cxs on the address of each 4-byte element in order, then passes the vector to cim;
    /// begin is at offset 0 and end at offset 4. A null vector, or one whose begin equals end, is
    /// left alone and cim is not called.
    /// </summary>
    internal static unsafe void DeleteAndClearResults(std.bd* vDest)
    {
        if (vDest != null)
        {
            // Begin and end are read as 32-bit ints, so this layout only holds where pointers are
            // 4 bytes. The element count is (end - begin) >> 2.
            uint first = (uint)(*(int*)vDest);
            uint last = (uint)(*(int*)((byte*)vDest + 4));
            if (first != last)
            {
                uint index = 0u;
                if (0u < (uint)((int)(last - first) >> 2))
                {
                    do
                    {
                        // Each call gets the element's address, index * 4 + first. With three
                        // elements and begin 0x2000, cxs sees 0x2000, 0x2004 and 0x2008, and then
                        // cim runs once.
                        cxs(index * 4u + first);
                        index = index + 1u;
                        // Begin is re-read and the count recomputed from the current begin and end
                        // after every cxs call. The loop therefore follows the vector as that call
                        // leaves it, not the count taken on entry.
                        first = (uint)(*(int*)vDest);
                    } while (index < (uint)(*(int*)((byte*)vDest + 4) - (int)first >> 2));
                }
                // cim runs only after every element has been passed to cxs.
                cim(vDest);
            }
        }
    }

    /// <summary>
    /// Returns bht, the name SettingWriteElement also writes.
    /// </summary>
    internal static unsafe sbyte* SettingElementName()
    {
        return bht;
    }

    internal static unsafe void SettingEndElement(CMTXmlLegacySetting* handler, sbyte* szElementName)
    {
        ctg((CXMLSAXObject*)handler, szElementName);
    }

    internal static unsafe bool SettingAttribute(CMTXmlLegacySetting* handler, sbyte* szAttName, sbyte* szValue)
    {
        return cth((CXMLSAXObject*)handler, szAttName, szValue);
    }

    internal static unsafe void SettingError(CMTXmlLegacySetting* handler, sbyte* szMsg)
    {
        cti((CXMLSAXObject*)handler, szMsg);
    }

    internal static unsafe bool SettingWriteElement(CMTXmlLegacySetting* handler)
    {
        ctd(*(int*)((byte*)handler + 4), bht);
        cte(*(int*)((byte*)handler + 4), bht);
        return true;
    }

    /// <summary>
    /// Appends one 4-byte element, copied from where _Val points, to a vector laid out as begin at
    /// offset 0, end at 4 and capacity end at 8. End is then advanced by 4.
    /// </summary>
    internal static unsafe void PushBackScale(std.bg* vector, CMTObjectScale** _Val)
    {
        byte* self = (byte*)vector;
        uint last = (uint)(*(int*)(self + 4));
        // isInside is true when _Val lies in [begin, end), meaning the value being appended is
        // itself an element of this vector.
        bool isInside = !((uint)_Val >= last) && !((uint)(*(int*)self) > (uint)_Val);
        if (isInside)
        {
            // The index is taken before brr may run, because the source is later re-derived from
            // the begin read after that call. Begin 0x2000 and _Val 0x2008 give index 2; if begin
            // becomes 0x3000, the source is 0x3008.
            int index = ((int)_Val - *(int*)self) >> 2;
            // brr(vector, 1) is called only when end equals the capacity end, when no free slot
            // remains.
            if ((int)last == *(int*)(self + 8))
            {
                brr(vector, 1u);
            }
            // The source is rebuilt from the index and the current begin, so it still points at
            // the right element if brr moved the storage.
            CMTObjectScale** source = (CMTObjectScale**)(index * 4 + *(int*)self);
            // end is read after brr, so the element lands in the slot the vector now reports as
            // free.
            CMTObjectScale** end = (CMTObjectScale**)(*(int*)(self + 4));
            bool constructed = false;
            try
            {
                // If end is null, no value is written, yet constructed is still set and end is
                // still advanced by 4.
                if (end != null)
                {
                    *(int*)end = *(int*)source;
                }
                constructed = true;
            }
            finally
            {
                // delete(end, end) runs only when the copy did not reach constructed = true, which
                // means the write threw.
                if (!constructed)
                {
                    delete(end, end);
                }
            }
            *(int*)(self + 4) = *(int*)(self + 4) + 4;
        }
        else
        {
            // Here _Val lies outside the vector, so it is read directly after brr, because moving
            // the storage cannot change where it points.
            if ((int)last == *(int*)(self + 8))
            {
                brr(vector, 1u);
            }
            CMTObjectScale** end = (CMTObjectScale**)(*(int*)(self + 4));
            bool constructed = false;
            try
            {
                if (end != null)
                {
                    *(int*)end = *(int*)_Val;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete(end, end);
                }
            }
            *(int*)(self + 4) = *(int*)(self + 4) + 4;
        }
    }

    /// <summary>
    /// Follows the same walk as DeleteAndClearResults, calling cxv on each element address and ciz
    /// once at the end.
    /// </summary>
    internal static unsafe void DeleteAndClearScales(std.bg* vDest)
    {
        if (vDest != null)
        {
            uint first = (uint)(*(int*)vDest);
            uint last = (uint)(*(int*)((byte*)vDest + 4));
            if (first != last)
            {
                uint index = 0u;
                if (0u < (uint)((int)(last - first) >> 2))
                {
                    do
                    {
                        // With two elements and begin 0x4000, cxv receives 0x4000 and then 0x4004.
                        cxv(index * 4u + first);
                        index = index + 1u;
                        first = (uint)(*(int*)vDest);
                    } while (index < (uint)(*(int*)((byte*)vDest + 4) - (int)first >> 2));
                }
                ciz(vDest);
            }
        }
    }

    /// <summary>
    /// SettingResult forwards character data to ctw in addition to the usual four events.
    /// </summary>
    internal static unsafe void SettingResultStartElement(CMTXmlLegacySettingResult* handler, sbyte* szElementName)
    {
        ctf((CXMLSAXObject*)handler, szElementName);
    }

    internal static unsafe void SettingResultEndElement(CMTXmlLegacySettingResult* handler, sbyte* szElementName)
    {
        ctg((CXMLSAXObject*)handler, szElementName);
    }

    internal static unsafe bool SettingResultCharacters(CMTXmlLegacySettingResult* handler, sbyte* szNodeName, sbyte* szValue)
    {
        return ctw((CXMLSAXObject*)handler, szNodeName, szValue);
    }

    internal static unsafe bool SettingResultAttribute(CMTXmlLegacySettingResult* handler, sbyte* szAttName, sbyte* szValue)
    {
        return cth((CXMLSAXObject*)handler, szAttName, szValue);
    }

    internal static unsafe void SettingResultError(CMTXmlLegacySettingResult* handler, sbyte* szMsg)
    {
        cti((CXMLSAXObject*)handler, szMsg);
    }

    /// <summary>
    /// Returns bir.
    /// </summary>
    internal static unsafe sbyte* SettingResultElementName()
    {
        return bir;
    }

    internal static unsafe void SettingsEndElement(CMTXmlLegacySettings* handler, sbyte* szElementName)
    {
        ctg((CXMLSAXObject*)handler, szElementName);
    }

    internal static unsafe bool SettingsCharacters(CMTXmlLegacySettings* handler, sbyte* szNodeName, sbyte* szValue)
    {
        return ctw((CXMLSAXObject*)handler, szNodeName, szValue);
    }

    internal static unsafe bool SettingsAttribute(CMTXmlLegacySettings* handler, sbyte* szAttName, sbyte* szValue)
    {
        return cth((CXMLSAXObject*)handler, szAttName, szValue);
    }

    internal static unsafe void SettingsError(CMTXmlLegacySettings* handler, sbyte* szMsg)
    {
        cti((CXMLSAXObject*)handler, szMsg);
    }

    /// <summary>
    /// Settings writes with bjf.
    /// </summary>
    internal static unsafe bool SettingsWriteElement(CMTXmlLegacySettings* handler)
    {
        ctd(*(int*)((byte*)handler + 4), bjf);
        cte(*(int*)((byte*)handler + 4), bjf);
        return true;
    }

    /// <summary>
    /// Performs the same append as PushBackScale for CMTObjectSetting pointers, calling cjw(vector,
    /// 1) when end equals the capacity end.
    /// </summary>
    internal static unsafe void PushBackSetting(std.bf* vector, CMTObjectSetting** _Val)
    {
        byte* self = (byte*)vector;
        uint last = (uint)(*(int*)(self + 4));
        bool isInside = !((uint)_Val >= last) && !((uint)(*(int*)self) > (uint)_Val);
        if (isInside)
        {
            // As in PushBackScale, the index is taken before cjw so the source can be rebuilt from
            // the new begin afterwards.
            int index = ((int)_Val - *(int*)self) >> 2;
            if ((int)last == *(int*)(self + 8))
            {
                cjw(vector, 1u);
            }
            CMTObjectSetting** source = (CMTObjectSetting**)(index * 4 + *(int*)self);
            CMTObjectSetting** end = (CMTObjectSetting**)(*(int*)(self + 4));
            bool constructed = false;
            try
            {
                if (end != null)
                {
                    *(int*)end = *(int*)source;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete(end, end);
                }
            }
            *(int*)(self + 4) = *(int*)(self + 4) + 4;
        }
        else
        {
            if ((int)last == *(int*)(self + 8))
            {
                cjw(vector, 1u);
            }
            // end is typed void* here, but the same 4-byte copy from *_Val and the 4-byte advance
            // apply.
            void* end = (void*)(*(int*)(self + 4));
            bool constructed = false;
            try
            {
                if (end != null)
                {
                    *(int*)end = *(int*)_Val;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete(end, end);
                }
            }
            *(int*)(self + 4) = *(int*)(self + 4) + 4;
        }
    }

    /// <summary>
    /// Releases the block at _Ptr with delete.
    /// </summary>
    internal static unsafe void DeallocateSetting(std.ex* allocator, CMTObjectSetting** _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Walks the elements as DeleteAndClearResults does, calling cyb on each element address and
    /// then ckc once; null or empty vectors are left alone.
    /// </summary>
    internal static unsafe void DeleteAndClearSettings(std.bf* vDest)
    {
        if (vDest != null)
        {
            uint first = (uint)(*(int*)vDest);
            uint last = (uint)(*(int*)((byte*)vDest + 4));
            if (first != last)
            {
                uint index = 0u;
                if (0u < (uint)((int)(last - first) >> 2))
                {
                    do
                    {
                        cyb(index * 4u + first);
                        index = index + 1u;
                        first = (uint)(*(int*)vDest);
                    } while (index < (uint)(*(int*)((byte*)vDest + 4) - (int)first >> 2));
                }
                ckc(vDest);
            }
        }
    }

    /// <summary>
    /// Performs the same whole-element memmove as MoveTareIdPointers for CMTObjectSetting pointer
    /// slots; three pointers (12 bytes) return _Ptr advanced by three slots.
    /// </summary>
    internal static unsafe CMTObjectSetting** MoveSettingPointers(std.bf* vector, CMTObjectSetting** _First, CMTObjectSetting** _Last, CMTObjectSetting** _Ptr)
    {
        uint byteCount = (uint)((((byte*)_Last - (byte*)_First) >> 2) * 4);
        return (CMTObjectSetting**)((byte*)memmove(_Ptr, _First, byteCount) + byteCount);
    }

    /// <summary>
    /// SpecialPrice forwards end, attribute and error events to ctg, cth and cti.
    /// </summary>
    internal static unsafe void SpecialPriceEndElement(CMTXmlLegacySpecialPrice* handler, sbyte* szElementName)
    {
        ctg((CXMLSAXObject*)handler, szElementName);
    }

    internal static unsafe bool SpecialPriceAttribute(CMTXmlLegacySpecialPrice* handler, sbyte* szAttName, sbyte* szValue)
    {
        return cth((CXMLSAXObject*)handler, szAttName, szValue);
    }

    internal static unsafe void SpecialPriceError(CMTXmlLegacySpecialPrice* handler, sbyte* szMsg)
    {
        cti((CXMLSAXObject*)handler, szMsg);
    }

    /// <summary>
    /// Written with bjr.
    /// </summary>
    internal static unsafe bool SpecialPriceWriteElement(CMTXmlLegacySpecialPrice* handler)
    {
        ctd(*(int*)((byte*)handler + 4), bjr);
        cte(*(int*)((byte*)handler + 4), bjr);
        return true;
    }

    /// <summary>
    /// Performs the same append as PushBackScale for CMTObjectSpecialPricePlu pointers, with
    /// cko(vector, 1) called when the vector has no free slot.
    /// </summary>
    internal static unsafe void PushBackSpecialPricePlu(std.ez* vector, CMTObjectSpecialPricePlu** _Val)
    {
        byte* self = (byte*)vector;
        uint last = (uint)(*(int*)(self + 4));
        bool isInside = !((uint)_Val >= last) && !((uint)(*(int*)self) > (uint)_Val);
        if (isInside)
        {
            // The index is captured before cko so the source survives a move of the storage.
            int index = ((int)_Val - *(int*)self) >> 2;
            if ((int)last == *(int*)(self + 8))
            {
                cko(vector, 1u);
            }
            CMTObjectSpecialPricePlu** source = (CMTObjectSpecialPricePlu**)(index * 4 + *(int*)self);
            CMTObjectSpecialPricePlu** end = (CMTObjectSpecialPricePlu**)(*(int*)(self + 4));
            bool constructed = false;
            try
            {
                if (end != null)
                {
                    *(int*)end = *(int*)source;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete(end, end);
                }
            }
            *(int*)(self + 4) = *(int*)(self + 4) + 4;
        }
        else
        {
            // _Val is outside the vector on this path, so it is copied directly after cko.
            if ((int)last == *(int*)(self + 8))
            {
                cko(vector, 1u);
            }
            void* end = (void*)(*(int*)(self + 4));
            bool constructed = false;
            try
            {
                if (end != null)
                {
                    *(int*)end = *(int*)_Val;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete(end, end);
                }
            }
            *(int*)(self + 4) = *(int*)(self + 4) + 4;
        }
    }

    /// <summary>
    /// Releases the block at _Ptr with delete.
    /// </summary>
    internal static unsafe void DeallocateSpecialPricePlu(std.fa* allocator, CMTObjectSpecialPricePlu** _Ptr, uint count)
    {
        delete(_Ptr);
    }
}
