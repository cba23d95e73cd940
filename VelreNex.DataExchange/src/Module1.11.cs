/*
 * Supplies thin unsafe helpers that work only on the pointers passed to them and share no state
 * between calls. Character and byte copies forward to memcpy or memmove. Character counts are
 * doubled because C# chars are 2 bytes, and a zero count skips the call. Handle routines first
 * write the held object pointer and only then pass the handle to cwnp; others pass it to cwnq or
 * cwno. Typed handles are reinterpreted as Handle_Standard_Transient* at the same address.
 * Sequence assignments call cwny on the target before a type-specific copy call, and small
 * routines on the std types return an argument, free through delete or allocate through @new.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

internal partial class Module1
{
    /// <summary>
    /// Compares the two error_category pointers by address only, so two distinct objects with
    /// identical contents compare unequal; num is 1 exactly when the addresses match. MarshalAs U1
    /// makes the bool cross native boundaries as a single byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool avlh(std.error_category* a, std.error_category* _Right)
    {
        int num;
        if ((void*)a == (void*)_Right)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        // The int flag is turned into the bool here, so any nonzero num would read as true; only 0
        // and 1 are ever assigned above.
        bool result = num != 0;
        return result;
    }
    /// <summary>
    /// Forwards both arguments to _hypot unchanged and returns its result; no range or NaN handling
    /// happens in this wrapper.
    /// </summary>
    internal static unsafe double hypot(double __unnamed000, double __unnamed001)
    {
        double result = _hypot(__unnamed000, __unnamed001);
        return result;
    }
    internal static unsafe char* wmemcpy(char* _S1, char* _S2, ulong _N)
    {
        // _N counts 2-byte chars, so memcpy receives _N * 2 bytes; copying 5 chars moves 10 bytes.
        // memcpy needs non-overlapping ranges, which is why wmemmove exists beside it.
        char* result = (char*)memcpy(_S1, _S2, _N * 2UL);
        return result;
    }
    internal static unsafe char* wmemmove(char* _S1, char* _S2, ulong _N)
    {
        // Same doubling as wmemcpy, but memmove copies correctly when source and destination
        // overlap, for example when shifting text inside one buffer.
        char* result = (char*)memmove(_S1, _S2, _N * 2UL);
        return result;
    }
    /// <summary>
    /// Copies the exception_ptr held by _Rhs into a through __ExceptionPtrCopy and returns a, so
    /// the result can be used in a chained assignment.
    /// </summary>
    [SpecialName]
    internal static unsafe std.exception_ptr* avkn(std.exception_ptr* a, std.exception_ptr* _Rhs)
    {
        __ExceptionPtrCopy(a, _Rhs);
        return a;
    }
    /// <summary>
    /// Placement form: no storage is obtained and the size argument is not consulted. _Where comes
    /// back as is, so the caller owns that memory and must already have made it large enough.
    /// </summary>
    internal static unsafe void* @new(ulong __unnamed000, void* _Where)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe void delete(void* A_0, void* A_1)
    {
    }
    /// <summary>
    /// Copies _Count 2-byte characters from _First2 to _First1 and returns the destination, the
    /// same pointer memcpy would return.
    /// </summary>
    internal static unsafe char* avko(char* _First1, char* _First2, ulong _Count)
    {
        char* result;
        // A zero count returns the destination without calling memcpy, so an empty copy never
        // hands its pointers to memcpy at all.
        if (_Count == 0UL)
        {
            result = _First1;
        }
        else
        {
            // The count is doubled to bytes here; _Count 4 copies 8 bytes.
            result = (char*)memcpy(_First1, _First2, _Count * 2UL);
        }
        return result;
    }
    /// <summary>
    /// Overlap-tolerant twin of avko: same zero-count shortcut and doubling, but through memmove,
    /// so _Count 3 moves 6 bytes even when the ranges share memory.
    /// </summary>
    internal static unsafe char* avkp(char* _First1, char* _First2, ulong _Count)
    {
        char* result;
        if (_Count == 0UL)
        {
            result = _First1;
        }
        else
        {
            result = (char*)memmove(_First1, _First2, _Count * 2UL);
        }
        return result;
    }
    /// <summary>
    /// Assigns one character by copying its 16 bits through short pointers; neither pointer is
    /// checked, so both must point at valid characters.
    /// </summary>
    internal static unsafe void avkq(char* _Left, char* _Right)
    {
        *(short*)_Left = *(short*)_Right;
    }
    /// <summary>
    /// Returns the length of a zero-terminated byte string, not counting the terminator.
    /// </summary>
    internal static unsafe ulong avkr(sbyte* _First)
    {
        long num;
        // The first byte is read before strlen is considered, so an empty string yields 0 without
        // a call; because of this read, _First itself must never be null.
        if (*_First == 0)
        {
            num = 0L;
        }
        else
        {
            // For "abc" strlen stops at the terminator after three bytes, so 3 comes back, widened
            // through long to ulong.
            num = (long)strlen(_First);
        }
        ulong result = (ulong)num;
        return result;
    }
    /// <summary>
    /// Byte-sized version of avko: _Count is already a byte count, so it goes to memcpy without
    /// scaling.
    /// </summary>
    internal static unsafe sbyte* avks(sbyte* _First1, sbyte* _First2, ulong _Count)
    {
        sbyte* result;
        // A zero count returns _First1 untouched and skips memcpy, as in the character versions.
        if (_Count == 0UL)
        {
            result = _First1;
        }
        else
        {
            result = (sbyte*)memcpy(_First1, _First2, _Count);
        }
        return result;
    }
    /// <summary>
    /// memmove counterpart of avks for byte ranges that may overlap; _Count 0 again returns _First1
    /// with no call.
    /// </summary>
    internal static unsafe sbyte* avkt(sbyte* _First1, sbyte* _First2, ulong _Count)
    {
        sbyte* result;
        if (_Count == 0UL)
        {
            result = _First1;
        }
        else
        {
            result = (sbyte*)memmove(_First1, _First2, _Count);
        }
        return result;
    }
    /// <summary>
    /// Copies exactly one byte from _Right to _Left; no terminator or length is involved.
    /// </summary>
    internal static unsafe void avku(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }
    /// <summary>
    /// Links an iterator base to a container by copying the container's _Myproxy pointer into the
    /// iterator's own _Myproxy.
    /// </summary>
    internal static unsafe void avky(std._Iterator_base12* a, std._Container_base12* _Parent)
    {
        // With a null parent the iterator's _Myproxy is left exactly as it was rather than
        // cleared, so a stale link survives this call.
        if (_Parent == null)
        {
        }
        else
        {
            std._Container_proxy* proxy = _Parent->_Myproxy;
            a->_Myproxy = proxy;
        }
    }
    /// <summary>
    /// Returns a with its contents as they were, so an assignment through this method yields the
    /// left operand for chaining.
    /// </summary>
    [SpecialName]
    internal static unsafe std.bz* avla(std.bz* a, std.bz* A_0)
    {
        return a;
    }
    /// <summary>
    /// Reinterprets the pointer as std.exception* without adjusting the address and hands it to
    /// cwoc, so the exception part must start at the object's first byte; avls, avlu and avmo
    /// follow the same rule.
    /// </summary>
    internal static unsafe void avlc(std.runtime_error* a)
    {
        cwoc((std.exception*)a);
    }
    /// <summary>
    /// Reads the int stored at offset zero of the error_code object; avlm does the same for
    /// error_condition, so both rely on that int being the first field.
    /// </summary>
    internal static unsafe int avlj(std.error_code* a)
    {
        int result = *(int*)a;
        return result;
    }
    internal static unsafe int avlm(std.error_condition* a)
    {
        int result = *(int*)a;
        return result;
    }
    internal static unsafe void avls(std._System_error* a)
    {
        cwoc((std.exception*)a);
    }
    internal static unsafe void avlu(std.system_error* a)
    {
        cwoc((std.exception*)a);
    }
    internal static unsafe void avmo(std.ios_base.failure* a)
    {
        cwoc((std.exception*)a);
    }
    /// <summary>
    /// Passes theAddress to cwnt unchanged; avmt, avmx, avmy, avnj, avnk, avnu, avnv, avqg and avqh
    /// have the identical body.
    /// </summary>
    internal static unsafe void avms(void* theAddress)
    {
        cwnt(theAddress);
    }
    internal static unsafe void avmt(void* theAddress)
    {
        cwnt(theAddress);
    }
    /// <summary>
    /// Passes theSize to cwns and returns its pointer as is, with no null check here; avni and avnt
    /// have the same body.
    /// </summary>
    internal static unsafe void* avmw(ulong theSize)
    {
        void* result = cwns(theSize);
        return result;
    }
    internal static unsafe void avmx(void* theAddress)
    {
        cwnt(theAddress);
    }
    internal static unsafe void avmy(void* theAddress)
    {
        cwnt(theAddress);
    }
    /// <summary>
    /// Empty handle: only the object pointer is set to null and cwnp is not called, unlike the
    /// overloads that store a real pointer.
    /// </summary>
    internal static unsafe Handle_Standard_Transient* avnc(Handle_Standard_Transient* a)
    {
        a->@object = null;
        return a;
    }
    /// <summary>
    /// Stores anItem first, then passes the handle to cwnp; cwnp receives the handle, not the item,
    /// so the pointer must already be in place. A null anItem still reaches cwnp.
    /// </summary>
    internal static unsafe Handle_Standard_Transient* avnc(Handle_Standard_Transient* a, Standard_Transient* anItem)
    {
        a->@object = anItem;
        cwnp(a);
        return a;
    }
    /// <summary>
    /// Copying from another handle shares the object pointer rather than duplicating the object, so
    /// both handles then refer to the same object; cwnp is called on the new handle only.
    /// </summary>
    [SpecialName]
    internal static unsafe Handle_Standard_Transient* avnc(Handle_Standard_Transient* a, Handle_Standard_Transient* aTid)
    {
        // The pointer must be copied before cwnp runs, for the same reason as in the overload
        // above.
        a->@object = aTid->@object;
        cwnp(a);
        return a;
    }
    /// <summary>
    /// Hands the handle to cwnq; avnq, avns, avnz, avob and the later single-argument handle
    /// methods make the same call after casting to Handle_Standard_Transient*.
    /// </summary>
    internal static unsafe void avnd(Handle_Standard_Transient* a)
    {
        cwnq(a);
    }
    /// <summary>
    /// Assigns one handle from another by giving a and the source's object pointer to cwno, then
    /// returns a.
    /// </summary>
    internal static unsafe Handle_Standard_Transient* avne(Handle_Standard_Transient* a, Handle_Standard_Transient* aHandle)
    {
        Handle_Standard_Transient* result;
        // The source pointer is read into a local before cwno is given a, so cwno receives the
        // source's value even when a and aHandle are the same handle.
        Standard_Transient* anItem = aHandle->@object;
        cwno(a, anItem);
        result = a;
        return result;
    }
    /// <summary>
    /// Reports emptiness as a uint: 1 when no object is held, 0 otherwise. Right after avnc(a) it
    /// gives 1.
    /// </summary>
    internal static unsafe uint avnf(Handle_Standard_Transient* a)
    {
        int num;
        if (a->@object == null)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        // num is only ever 0 or 1, so the cast to uint cannot wrap.
        uint result = (uint)num;
        return result;
    }
    /// <summary>
    /// Returns the stored pointer with no null check; avnh has the identical body, so both return
    /// null for an empty handle.
    /// </summary>
    internal static unsafe Standard_Transient* avng(Handle_Standard_Transient* a)
    {
        Standard_Transient* result = a->@object;
        return result;
    }
    internal static unsafe Standard_Transient* avnh(Handle_Standard_Transient* a)
    {
        Standard_Transient* result = a->@object;
        return result;
    }
    internal static unsafe void* avni(ulong theSize)
    {
        void* result = cwns(theSize);
        return result;
    }
    internal static unsafe void avnj(void* theAddress)
    {
        cwnt(theAddress);
    }
    internal static unsafe void avnk(void* theAddress)
    {
        cwnt(theAddress);
    }
    /// <summary>
    /// The typed handle is passed to cwnp through a Handle_Standard_Transient* cast of the same
    /// address. Every typed handle must therefore keep its object pointer where
    /// Handle_Standard_Transient keeps it.
    /// </summary>
    [SpecialName]
    internal static unsafe Handle_Standard_Failure* avnl(Handle_Standard_Failure* a, Handle_Standard_Failure* aHandle)
    {
        a->@object = aHandle->@object;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe Handle_Standard_Failure* avnl(Handle_Standard_Failure* a, Standard_Failure* anItem)
    {
        a->@object = anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Each later SpecialName method taking two handles of one type repeats this copy-then-cwnp
    /// pattern. The explicit cast on the source pointer converts it to the handle's declared object
    /// type.
    /// </summary>
    [SpecialName]
    internal static unsafe Handle_Standard_Type* avnm(Handle_Standard_Type* a, Handle_Standard_Type* aHandle)
    {
        a->@object = (Standard_Type*)aHandle->@object;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe void avnn(Standard_Type* a, std.ck* s)
    {
        cwog(a, s);
    }
    /// <summary>
    /// Like the empty avnc, this only nulls the pointer and skips cwnp.
    /// </summary>
    internal static unsafe Handle_MMgt_TShared* avno(Handle_MMgt_TShared* a)
    {
        a->@object = null;
        return a;
    }
    [SpecialName]
    internal static unsafe Handle_MMgt_TShared* avno(Handle_MMgt_TShared* a, Handle_MMgt_TShared* aHandle)
    {
        a->@object = (MMgt_TShared*)aHandle->@object;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe Handle_MMgt_TShared* avno(Handle_MMgt_TShared* a, MMgt_TShared* anItem)
    {
        a->@object = anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    [SpecialName]
    internal static unsafe Handle_MoniTool_TypedValue* avnp(Handle_MoniTool_TypedValue* a, Handle_MoniTool_TypedValue* aHandle)
    {
        a->@object = aHandle->@object;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe void avnq(Handle_MMgt_TShared* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }
    [SpecialName]
    internal static unsafe Handle_Interface_TypedValue* avnr(Handle_Interface_TypedValue* a, Handle_Interface_TypedValue* aHandle)
    {
        a->@object = aHandle->@object;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe void avns(Handle_MoniTool_TypedValue* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }
    internal static unsafe void* avnt(ulong theSize)
    {
        void* result = cwns(theSize);
        return result;
    }
    internal static unsafe void avnu(void* theAddress)
    {
        cwnt(theAddress);
    }
    internal static unsafe void avnv(void* theAddress)
    {
        cwnt(theAddress);
    }
    /// <summary>
    /// Forwards a and fromwhere to cwnh in that order; avnx forwards a alone to cwni.
    /// </summary>
    internal static unsafe void avnw(TCollection_AsciiString* a, TCollection_AsciiString* fromwhere)
    {
        cwnh(a, fromwhere);
    }
    internal static unsafe void avnx(TCollection_AsciiString* a)
    {
        cwni(a);
    }
    [SpecialName]
    internal static unsafe Handle_Standard_DomainError* avny(Handle_Standard_DomainError* a, Handle_Standard_DomainError* aHandle)
    {
        a->@object = (Standard_DomainError*)aHandle->@object;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe void avnz(Handle_Standard_Failure* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }
    [SpecialName]
    internal static unsafe Handle_Standard_RangeError* avoa(Handle_Standard_RangeError* a, Handle_Standard_RangeError* aHandle)
    {
        a->@object = (Standard_RangeError*)aHandle->@object;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe void avob(Handle_Standard_DomainError* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }
    [SpecialName]
    internal static unsafe Handle_Standard_OutOfRange* avoc(Handle_Standard_OutOfRange* a, Handle_Standard_OutOfRange* aHandle)
    {
        a->@object = (Standard_OutOfRange*)aHandle->@object;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe void avod(Handle_Standard_RangeError* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }
    [SpecialName]
    internal static unsafe Handle_TColStd_HArray1OfAsciiString* avoe(Handle_TColStd_HArray1OfAsciiString* a, Handle_TColStd_HArray1OfAsciiString* aHandle)
    {
        a->@object = (TColStd_HArray1OfAsciiString*)aHandle->@object;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    [SpecialName]
    internal static unsafe Handle_Dico_DictionaryOfInteger* avof(Handle_Dico_DictionaryOfInteger* a, Handle_Dico_DictionaryOfInteger* aHandle)
    {
        a->@object = (Dico_DictionaryOfInteger*)aHandle->@object;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    [SpecialName]
    internal static unsafe Handle_TCollection_HAsciiString* avog(Handle_TCollection_HAsciiString* a, Handle_TCollection_HAsciiString* aHandle)
    {
        a->@object = (TCollection_HAsciiString*)aHandle->@object;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    [SpecialName]
    internal static unsafe Handle_TCollection_HExtendedString* avoh(Handle_TCollection_HExtendedString* a, Handle_TCollection_HExtendedString* aHandle)
    {
        a->@object = (TCollection_HExtendedString*)aHandle->@object;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    [SpecialName]
    internal static unsafe Handle_Message_Messenger* avoi(Handle_Message_Messenger* a, Handle_Message_Messenger* aHandle)
    {
        a->@object = (Message_Messenger*)aHandle->@object;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    [SpecialName]
    internal static unsafe Handle_TColStd_HSequenceOfAsciiString* avoj(Handle_TColStd_HSequenceOfAsciiString* a, Handle_TColStd_HSequenceOfAsciiString* aHandle)
    {
        a->@object = (TColStd_HSequenceOfAsciiString*)aHandle->@object;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    [SpecialName]
    internal static unsafe Handle_Dico_DictionaryOfTransient* avok(Handle_Dico_DictionaryOfTransient* a, Handle_Dico_DictionaryOfTransient* aHandle)
    {
        a->@object = (Dico_DictionaryOfTransient*)aHandle->@object;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    [SpecialName]
    internal static unsafe Handle_Message_Printer* avol(Handle_Message_Printer* a, Handle_Message_Printer* aHandle)
    {
        a->@object = (Message_Printer*)aHandle->@object;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    [SpecialName]
    internal static unsafe Handle_TCollection_SeqNode* avom(Handle_TCollection_SeqNode* a, Handle_TCollection_SeqNode* aHandle)
    {
        a->@object = (TCollection_SeqNode*)aHandle->@object;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    [SpecialName]
    internal static unsafe Handle_Message_SequenceNodeOfSequenceOfPrinters* avon(Handle_Message_SequenceNodeOfSequenceOfPrinters* a, Handle_Message_SequenceNodeOfSequenceOfPrinters* aHandle)
    {
        a->@object = (Message_SequenceNodeOfSequenceOfPrinters*)aHandle->@object;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe void avoo(Handle_TCollection_SeqNode* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }
    /// <summary>
    /// The target is passed to cwny as its TCollection_BaseSequence base before cwnw receives both
    /// sequences. avpc and avpq keep this order, with cwnf and cwoj as the second call, and each
    /// returns a for chaining.
    /// </summary>
    [SpecialName]
    internal static unsafe Message_SequenceOfPrinters* avop(Message_SequenceOfPrinters* a, Message_SequenceOfPrinters* Other)
    {
        cwny((TCollection_BaseSequence*)a);
        cwnw(a, Other);
        return a;
    }
    /// <summary>
    /// Empty-handle form again: null pointer, no cwnp.
    /// </summary>
    internal static unsafe Handle_IFSelect_EditForm* avoq(Handle_IFSelect_EditForm* a)
    {
        a->@object = null;
        return a;
    }
    [SpecialName]
    internal static unsafe Handle_IFSelect_EditForm* avoq(Handle_IFSelect_EditForm* a, Handle_IFSelect_EditForm* aHandle)
    {
        a->@object = aHandle->@object;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Same capture-then-cwno sequence as avne. The typed pointer is cast to Standard_Transient*
    /// first, and a C# pointer cast never adjusts the address, so the base must sit at the object's
    /// start.
    /// </summary>
    internal static unsafe Handle_IFSelect_EditForm* avor(Handle_IFSelect_EditForm* a, Handle_IFSelect_EditForm* aHandle)
    {
        Handle_IFSelect_EditForm* result;
        Standard_Transient* anItem = (Standard_Transient*)aHandle->@object;
        cwno((Handle_Standard_Transient*)a, anItem);
        result = a;
        return result;
    }
    /// <summary>
    /// Plain getter: returns the held pointer, null for an empty handle, without touching cwnp or
    /// cwnq.
    /// </summary>
    internal static unsafe IFSelect_EditForm* avos(Handle_IFSelect_EditForm* a)
    {
        IFSelect_EditForm* result = a->@object;
        return result;
    }
    [SpecialName]
    internal static unsafe Handle_IFSelect_Editor* avou(Handle_IFSelect_Editor* a, Handle_IFSelect_Editor* aHandle)
    {
        a->@object = aHandle->@object;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe Handle_IFSelect_Editor* avou(Handle_IFSelect_Editor* a, IFSelect_Editor* anItem)
    {
        a->@object = anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe Handle_Interface_InterfaceModel* avov(Handle_Interface_InterfaceModel* a)
    {
        a->@object = null;
        return a;
    }
    [SpecialName]
    internal static unsafe Handle_Interface_InterfaceModel* avov(Handle_Interface_InterfaceModel* a, Handle_Interface_InterfaceModel* aHandle)
    {
        a->@object = aHandle->@object;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Mirrors avor for Interface_InterfaceModel handles: the source pointer is captured and cast
    /// before cwno sees a.
    /// </summary>
    internal static unsafe Handle_Interface_InterfaceModel* avow(Handle_Interface_InterfaceModel* a, Handle_Interface_InterfaceModel* aHandle)
    {
        Handle_Interface_InterfaceModel* result;
        Standard_Transient* anItem = (Standard_Transient*)aHandle->@object;
        cwno((Handle_Standard_Transient*)a, anItem);
        result = a;
        return result;
    }
    internal static unsafe Interface_InterfaceModel* avox(Handle_Interface_InterfaceModel* a)
    {
        Interface_InterfaceModel* result = a->@object;
        return result;
    }
    [SpecialName]
    internal static unsafe Handle_IFSelect_ListEditor* avoy(Handle_IFSelect_ListEditor* a, Handle_IFSelect_ListEditor* aHandle)
    {
        a->@object = aHandle->@object;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    [SpecialName]
    internal static unsafe Handle_TColStd_HSequenceOfHAsciiString* avoz(Handle_TColStd_HSequenceOfHAsciiString* a, Handle_TColStd_HSequenceOfHAsciiString* aHandle)
    {
        a->@object = (TColStd_HSequenceOfHAsciiString*)aHandle->@object;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    [SpecialName]
    internal static unsafe Handle_TColStd_HSequenceOfInteger* avpa(Handle_TColStd_HSequenceOfInteger* a, Handle_TColStd_HSequenceOfInteger* aHandle)
    {
        a->@object = (TColStd_HSequenceOfInteger*)aHandle->@object;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    [SpecialName]
    internal static unsafe Handle_TColStd_SequenceNodeOfSequenceOfHAsciiString* avpb(Handle_TColStd_SequenceNodeOfSequenceOfHAsciiString* a, Handle_TColStd_SequenceNodeOfSequenceOfHAsciiString* aHandle)
    {
        a->@object = (TColStd_SequenceNodeOfSequenceOfHAsciiString*)aHandle->@object;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    [SpecialName]
    internal static unsafe TColStd_SequenceOfHAsciiString* avpc(TColStd_SequenceOfHAsciiString* a, TColStd_SequenceOfHAsciiString* Other)
    {
        cwny((TCollection_BaseSequence*)a);
        cwnf(a, Other);
        return a;
    }
    [SpecialName]
    internal static unsafe Handle_TCollection_MapNode* avpd(Handle_TCollection_MapNode* a, Handle_TCollection_MapNode* aHandle)
    {
        a->@object = (TCollection_MapNode*)aHandle->@object;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    [SpecialName]
    internal static unsafe Handle_TColStd_IndexedMapNodeOfIndexedMapOfTransient* avpe(Handle_TColStd_IndexedMapNodeOfIndexedMapOfTransient* a, Handle_TColStd_IndexedMapNodeOfIndexedMapOfTransient* aHandle)
    {
        a->@object = (TColStd_IndexedMapNodeOfIndexedMapOfTransient*)aHandle->@object;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe void avpf(Handle_TCollection_MapNode* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }
    /// <summary>
    /// Calls cwnl with the map and the constant 1; avpi, avpy and avqa do the same for their maps
    /// through cwoi, cwnv and cwnr, each also passing 1.
    /// </summary>
    internal static unsafe void avpg(TColStd_IndexedMapOfTransient* a)
    {
        cwnl(a, 1);
    }
    [SpecialName]
    internal static unsafe Handle_TColStd_DataMapNodeOfDataMapOfIntegerTransient* avph(Handle_TColStd_DataMapNodeOfDataMapOfIntegerTransient* a, Handle_TColStd_DataMapNodeOfDataMapOfIntegerTransient* aHandle)
    {
        a->@object = (TColStd_DataMapNodeOfDataMapOfIntegerTransient*)aHandle->@object;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe void avpi(TColStd_DataMapOfIntegerTransient* a)
    {
        cwoi(a, 1);
    }
    [SpecialName]
    internal static unsafe Handle_Interface_Check* avpj(Handle_Interface_Check* a, Handle_Interface_Check* aHandle)
    {
        a->@object = (Interface_Check*)aHandle->@object;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    [SpecialName]
    internal static unsafe Handle_Interface_GTool* avpk(Handle_Interface_GTool* a, Handle_Interface_GTool* aHandle)
    {
        a->@object = (Interface_GTool*)aHandle->@object;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    [SpecialName]
    internal static unsafe Handle_Interface_Protocol* avpl(Handle_Interface_Protocol* a, Handle_Interface_Protocol* aHandle)
    {
        a->@object = (Interface_Protocol*)aHandle->@object;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    [SpecialName]
    internal static unsafe Handle_Interface_ReportEntity* avpm(Handle_Interface_ReportEntity* a, Handle_Interface_ReportEntity* aHandle)
    {
        a->@object = (Interface_ReportEntity*)aHandle->@object;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe void avpn(Handle_TCollection_HAsciiString* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }
    [SpecialName]
    internal static unsafe Handle_TColStd_SequenceNodeOfSequenceOfInteger* avpp(Handle_TColStd_SequenceNodeOfSequenceOfInteger* a, Handle_TColStd_SequenceNodeOfSequenceOfInteger* aHandle)
    {
        a->@object = (TColStd_SequenceNodeOfSequenceOfInteger*)aHandle->@object;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    [SpecialName]
    internal static unsafe TColStd_SequenceOfInteger* avpq(TColStd_SequenceOfInteger* a, TColStd_SequenceOfInteger* Other)
    {
        cwny((TCollection_BaseSequence*)a);
        cwoj(a, Other);
        return a;
    }
    [SpecialName]
    internal static unsafe Handle_MoniTool_SignText* avpr(Handle_MoniTool_SignText* a, Handle_MoniTool_SignText* aHandle)
    {
        a->@object = (MoniTool_SignText*)aHandle->@object;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    [SpecialName]
    internal static unsafe Handle_Interface_SignType* avps(Handle_Interface_SignType* a, Handle_Interface_SignType* aHandle)
    {
        a->@object = (Interface_SignType*)aHandle->@object;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe void avpt(Handle_MoniTool_SignText* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }
    [SpecialName]
    internal static unsafe Handle_Interface_NodeOfGeneralLib* avpu(Handle_Interface_NodeOfGeneralLib* a, Handle_Interface_NodeOfGeneralLib* aHandle)
    {
        a->@object = (Interface_NodeOfGeneralLib*)aHandle->@object;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    [SpecialName]
    internal static unsafe Handle_Interface_GeneralModule* avpv(Handle_Interface_GeneralModule* a, Handle_Interface_GeneralModule* aHandle)
    {
        a->@object = (Interface_GeneralModule*)aHandle->@object;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    [SpecialName]
    internal static unsafe Handle_Interface_GlobalNodeOfGeneralLib* avpw(Handle_Interface_GlobalNodeOfGeneralLib* a, Handle_Interface_GlobalNodeOfGeneralLib* aHandle)
    {
        a->@object = (Interface_GlobalNodeOfGeneralLib*)aHandle->@object;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    [SpecialName]
    internal static unsafe Handle_Interface_DataMapNodeOfDataMapOfTransientInteger* avpx(Handle_Interface_DataMapNodeOfDataMapOfTransientInteger* a, Handle_Interface_DataMapNodeOfDataMapOfTransientInteger* aHandle)
    {
        a->@object = (Interface_DataMapNodeOfDataMapOfTransientInteger*)aHandle->@object;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe void avpy(Interface_DataMapOfTransientInteger* a)
    {
        cwnv(a, 1);
    }
    [SpecialName]
    internal static unsafe Handle_TColStd_IndexedDataMapNodeOfIndexedDataMapOfTransientTransient* avpz(Handle_TColStd_IndexedDataMapNodeOfIndexedDataMapOfTransientTransient* a, Handle_TColStd_IndexedDataMapNodeOfIndexedDataMapOfTransientTransient* aHandle)
    {
        a->@object = (TColStd_IndexedDataMapNodeOfIndexedDataMapOfTransientTransient*)aHandle->@object;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe void avqa(TColStd_IndexedDataMapOfTransientTransient* a)
    {
        cwnr(a, 1);
    }
    [SpecialName]
    internal static unsafe Handle_Interface_HSequenceOfCheck* avqb(Handle_Interface_HSequenceOfCheck* a, Handle_Interface_HSequenceOfCheck* aHandle)
    {
        a->@object = (Interface_HSequenceOfCheck*)aHandle->@object;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    [SpecialName]
    internal static unsafe Handle_Interface_IntVal* avqc(Handle_Interface_IntVal* a, Handle_Interface_IntVal* aHandle)
    {
        a->@object = (Interface_IntVal*)aHandle->@object;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    [SpecialName]
    internal static unsafe Handle_TColStd_HSequenceOfTransient* avqd(Handle_TColStd_HSequenceOfTransient* a, Handle_TColStd_HSequenceOfTransient* aHandle)
    {
        a->@object = (TColStd_HSequenceOfTransient*)aHandle->@object;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe void avqe(Handle_Interface_InterfaceModel* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }
    internal static unsafe void avqf(Handle_Interface_IntVal* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }
    internal static unsafe void avqg(void* theAddress)
    {
        cwnt(theAddress);
    }
    internal static unsafe void avqh(void* theAddress)
    {
        cwnt(theAddress);
    }
    internal static unsafe void avqk(Handle_TColStd_HSequenceOfTransient* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }
    [SpecialName]
    internal static unsafe Handle_APIHeaderSection_EditHeader* avql(Handle_APIHeaderSection_EditHeader* a, Handle_APIHeaderSection_EditHeader* aHandle)
    {
        a->@object = (APIHeaderSection_EditHeader*)aHandle->@object;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    /// <summary>
    /// Stores a fresh item and then calls cwnp, in the same order as the avnc overload taking a
    /// Standard_Transient*.
    /// </summary>
    internal static unsafe Handle_APIHeaderSection_EditHeader* avql(Handle_APIHeaderSection_EditHeader* a, APIHeaderSection_EditHeader* anItem)
    {
        a->@object = anItem;
        cwnp((Handle_Standard_Transient*)a);
        return a;
    }
    internal static unsafe APIHeaderSection_EditHeader* avqm(Handle_APIHeaderSection_EditHeader* a)
    {
        APIHeaderSection_EditHeader* result = a->@object;
        return result;
    }
    internal static unsafe void avqn(Handle_IFSelect_Editor* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }
    internal static unsafe void avqo(Handle_IFSelect_EditForm* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }
    internal static unsafe void avqp(Handle_Standard_Type* a)
    {
        cwnq((Handle_Standard_Transient*)a);
    }
    /// <summary>
    /// Calls avqv on the object with true and 0; avqs makes the same call through avrf.
    /// </summary>
    internal static unsafe void avqr(std.ca* a)
    {
        avqv(a, true, 0UL);
    }
    internal static unsafe void avqs(std.cl* a)
    {
        avrf(a, true, 0UL);
    }
    /// <summary>
    /// Builds from a zero-terminated string by measuring it and then delegating to the
    /// three-argument avqt overload with that length.
    /// </summary>
    internal static unsafe std.ca* avqt(std.ca* a, sbyte* _Ptr)
    {
        ulong count;
        // An empty string gives count 0 without strlen, and "abc" gives 3. _Ptr is dereferenced
        // here, so it must not be null.
        if (*_Ptr == 0)
        {
            count = 0UL;
        }
        else
        {
            count = strlen(_Ptr);
        }
        std.ca* result = avqt(a, _Ptr, count);
        return result;
    }
    /// <summary>
    /// Returns a unchanged; the overload at the end of the class, which also takes A_0, does the
    /// same.
    /// </summary>
    internal static unsafe std.eg* avqw(std.eg* a)
    {
        return a;
    }
    /// <summary>
    /// Releases _Ptr through the one-argument delete; the count argument is not passed on, so
    /// freeing depends only on the address.
    /// </summary>
    internal static unsafe void avqx(std.eg* a, sbyte* _Ptr, ulong __unnamed001)
    {
        Module1.delete(_Ptr);
    }
    /// <summary>
    /// Obtains room for _Count bytes and returns it as sbyte*.
    /// </summary>
    internal static unsafe sbyte* avqy(std.eg* a, ulong _Count)
    {
        void* ptr = null;
        // A zero count returns null without calling @new or cwod, so callers must accept a null
        // buffer for empty requests.
        if (_Count == 0UL)
        {
        }
        else
        {
            // The bound is the largest ulong, so any nonzero count passes this test and reaches
            // the one-argument @new.
            if (18446744073709551615UL >= _Count)
            {
                ptr = Module1.@new(_Count);
            }
            // If @new yields null, cwod is called; should cwod return, the null pointer is what
            // the caller receives.
            if (ptr == null)
            {
                cwod();
            }
        }
        sbyte* result = (sbyte*)ptr;
        return result;
    }
    /// <summary>
    /// Returns d and leaves a unread; avrb, avri, avrz and avsf behave the same way with their own
    /// types.
    /// </summary>
    internal static unsafe std.ei* avra(std.eh* a, std.ei* d)
    {
        std.ei* result = d;
        return result;
    }
    internal static unsafe std.ei* avrb(std.ei* a, std.ei* d)
    {
        std.ei* result = d;
        return result;
    }
    internal static unsafe std.em* avrg(std.em* a)
    {
        return a;
    }
    internal static unsafe std.eo* avri(std.en* a, std.eo* d)
    {
        std.eo* result = d;
        return result;
    }
    /// <summary>
    /// Both avrq overloads return a; the second takes _Right without reading it.
    /// </summary>
    internal static unsafe std.ei* avrq(std.ei* a)
    {
        return a;
    }
    internal static unsafe std.ei* avrq(std.ei* a, std.eg* _Right)
    {
        return a;
    }
    /// <summary>
    /// Same release path as avqx: only _Ptr reaches delete; avsb repeats this for char pointers.
    /// </summary>
    internal static unsafe void avrr(std.ei* a, sbyte* _Ptr, ulong _Count)
    {
        Module1.delete(_Ptr);
    }
    internal static unsafe std.eg* avrs(std.eg* a, std.eg* _Al)
    {
        std.eg* result = a;
        return result;
    }
    internal static unsafe std.eo* avrz(std.eo* a, std.eo* d)
    {
        std.eo* result = d;
        return result;
    }
    internal static unsafe std.eo* avsa(std.eo* a)
    {
        return a;
    }
    internal static unsafe void avsb(std.eo* a, char* _Ptr, ulong _Count)
    {
        Module1.delete(_Ptr);
    }
    /// <summary>
    /// num is ulong.MaxValue, so the first branch never runs. In the default unchecked context,
    /// (long)num is -1, minus 1 gives -2, and casting back yields 18446744073709551614, one below
    /// the maximum; a is not read.
    /// </summary>
    internal static unsafe ulong avsd(std.ca* a)
    {
        ulong num = 18446744073709551615UL;
        long num2;
        if (num <= 1UL)
        {
            num2 = 1L;
        }
        else
        {
            num2 = (long)num - 1L;
        }
        ulong result = (ulong)num2;
        return result;
    }
    internal static unsafe std.eg* avsf(std.eg* a, std.eg* d)
    {
        std.eg* result = d;
        return result;
    }
    /// <summary>
    /// Assignment-style overload that leaves a as it was and returns it, so chained use yields the
    /// left operand.
    /// </summary>
    [SpecialName]
    internal static unsafe std.eg* avqw(std.eg* a, std.eg* A_0)
    {
        return a;
    }
}
