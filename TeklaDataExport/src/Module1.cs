/*
 * Provides the low-level native-memory helpers that the export code builds on. Wide characters are
 * moved as 2-byte units and narrow characters as single bytes through memmove. Each Allocate
 * method checks the requested count against a per-element limit, asks @new for count times the
 * element size, and calls ThrowBadAlloc when the limit is exceeded or @new gives back null. The
 * matching Deallocate methods hand the block to delete. Iterators and cursors keep only an element
 * address in their first 8 bytes, and their offset and distance math is scaled by element size.
 * The file also holds thin Win32 file wrappers and ConvertElementGeometry, which picks a
 * conversion path by whether an element's solid has faces.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using std;

internal partial class Module1
{
    /// <summary>
    /// _N counts 2-byte characters, so the byte count passed to memmove is _N * 2; for example, _N
    /// = 5 moves 10 bytes. memmove copes with overlapping ranges and returns the destination, so
    /// _S1 comes back.
    /// </summary>
    internal static unsafe char* wmemmove(char* _S1, char* _S2, ulong _N)
    {
        return (char*)memmove((void*)_S1, (void*)_S2, _N * 2ul);
    }

    /// <summary>
    /// Copies the exception held by _Rhs into d through __ExceptionPtrCopy, then returns d so that
    /// assignments can be chained.
    /// </summary>
    [SpecialName]
    internal static unsafe exception_ptr* AssignExceptionPtr(exception_ptr* d, exception_ptr* _Rhs)
    {
        __ExceptionPtrCopy((void*)d, (void*)_Rhs);
        return d;
    }

    /// <summary>
    /// Placement form: nothing is allocated and the size is ignored; the caller's storage _Where is
    /// handed back, so an object gets built in memory the caller already owns.
    /// </summary>
    internal static unsafe void* @new(ulong __unnamed000, void* _Where)
    {
        return _Where;
    }

    internal static unsafe void delete(void* A_0, void* A_1)
    {
    }

    /// <summary>
    /// A zero count returns _First1 at once, so memmove is never reached for an empty move;
    /// otherwise the character count is doubled into bytes, as in wmemmove.
    /// </summary>
    internal static unsafe char* MoveWideChars(char* _First1, char* _First2, ulong _Count)
    {
        if (_Count == 0ul)
        {
            return _First1;
        }
        return (char*)memmove((void*)_First1, (void*)_First2, _Count * 2ul);
    }

    internal static unsafe void CopyWideChar(char* _Left, char* _Right)
    {
        *_Left = *_Right;
    }

    /// <summary>
    /// Because sbyte is one byte wide, _Count is passed to memmove as the byte count unchanged; a
    /// zero count returns _First1 without calling memmove.
    /// </summary>
    internal static unsafe sbyte* MoveNarrowChars(sbyte* _First1, sbyte* _First2, ulong _Count)
    {
        if (_Count == 0ul)
        {
            return _First1;
        }
        return (sbyte*)memmove((void*)_First1, (void*)_First2, _Count);
    }

    internal static unsafe void CopyNarrowChar(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    internal static unsafe void ReleaseIterator(_Iterator_base0* d, void* A_0)
    {
    }

    internal static unsafe void ReleaseLegacyIterator(_Iterator_base12* d)
    {
    }

    /// <summary>
    /// Returns d without reading the source, so this assignment leaves the target as it was.
    /// </summary>
    [SpecialName]
    internal static unsafe BoolWrapper* AssignBoolWrapper(BoolWrapper* d, BoolWrapper* A_0)
    {
        return d;
    }

    /// <summary>
    /// Treats the start of the runtime_error as its exception part and runs DestroyException on it;
    /// DestroySystemError and DestroyIoFailure below do the same for their types.
    /// </summary>
    internal static unsafe void DestroyRuntimeError(runtime_error* d)
    {
        DestroyException((exception*)d);
    }

    /// <summary>
    /// Categories are compared by address, so two error_category objects count as equal only when
    /// they are the same object.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameCategory(error_category* d, error_category* _Right)
    {
        return d == _Right;
    }

    /// <summary>
    /// Reads the first 4 bytes of the error_code as an int, so the code value has to sit at offset
    /// 0; GetConditionValue relies on the same layout for error_condition.
    /// </summary>
    internal static unsafe int GetErrorCodeValue(error_code* d)
    {
        return *(int*)d;
    }

    internal static unsafe int GetConditionValue(error_condition* d)
    {
        return *(int*)d;
    }

    internal static unsafe void DestroySystemError(system_error* d)
    {
        DestroyException((exception*)d);
    }

    internal static unsafe void DestroyIoFailure(ios_base.failure* d)
    {
        DestroyException((exception*)d);
    }

    /// <summary>
    /// Delegates to the one-argument ReportWithMessage overload, passing strSource on.
    /// </summary>
    internal static unsafe void ReportWithMessage(WideString* strSource, string strDes)
    {
        ReportWithMessage(strSource);
    }

    /// <summary>
    /// Empties the buffer by calling TidyStringBuffer with true and a zero size.
    /// </summary>
    internal static unsafe void ClearStringBuffer(StringBuffer* d)
    {
        TidyStringBuffer(d, true, 0ul);
    }

    /// <summary>
    /// The self-check matters because d is tidied before the move; if d and _Right were the same
    /// object, tidying first would wipe out the very contents about to be moved.
    /// </summary>
    internal static unsafe WideString* AssignWideString(WideString* d, WideString* _Right)
    {
        if (d != _Right)
        {
            TidyWideString(d, true, 0ul);
            MoveWideString(d, _Right);
        }
        return d;
    }

    internal static unsafe void ResetWideString(WideString* d)
    {
        TidyWideString(d, true, 0ul);
    }

    /// <summary>
    /// When d and _Right differ, the copy is delegated with offset 0 and ulong.MaxValue as the
    /// count, the widest range that call can express; self-assignment is skipped.
    /// </summary>
    internal static unsafe WideString* AssignWideStringCopy(WideString* d, WideString* _Right)
    {
        if (d != _Right)
        {
            AssignWideStringRange(d, _Right, 0ul, ulong.MaxValue);
        }
        return d;
    }

    /// <summary>
    /// Returns the allocator pointer unchanged; the other Get*Allocator, Get*Vector and Get*Buffer
    /// accessors in this file follow the same pattern.
    /// </summary>
    internal static unsafe ByteAllocator* GetByteAllocator(ByteAllocator* d)
    {
        return d;
    }

    /// <summary>
    /// Hands back the target t, not the source d, so the result is whatever allocator storage the
    /// caller provided.
    /// </summary>
    internal static unsafe NarrowAllocator* ConvertNarrowAllocator(NarrowAllocatorSource* d, NarrowAllocator* t)
    {
        return t;
    }

    /// <summary>
    /// Appending goes through InsertWideString with offset 0 and ulong.MaxValue, the same arguments
    /// that InsertWideString(d, _Right) passes below.
    /// </summary>
    internal static unsafe WideString* AppendWideString(WideString* d, WideString* _Right)
    {
        return InsertWideString(d, _Right, 0ul, ulong.MaxValue);
    }

    internal static unsafe WideString* AssignWideStringRange(WideString* d, WideString* _Right)
    {
        return AssignWideStringRange(d, _Right, 0ul, ulong.MaxValue);
    }

    internal static unsafe WideAllocator* GetWideAllocator(WideAllocator* d)
    {
        return d;
    }

    internal static unsafe void DestroyStringRep(StringRepHolder* d, WideRep* A_0)
    {
    }

    /// <summary>
    /// Returns t, the incoming rep, without touching the holder d.
    /// </summary>
    internal static unsafe WideRep* AssignStringRep(StringRepHolder* d, WideRep* t)
    {
        return t;
    }

    internal static unsafe WideRep* CopyStringRep(WideRep* d, WideRep* t)
    {
        return t;
    }

    internal static unsafe NarrowAllocator* GetNarrowAllocator(NarrowAllocator* d)
    {
        return d;
    }

    internal static unsafe void DeallocateNarrow(NarrowAllocator* d, sbyte* _Ptr, ulong _Count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe WideString* InsertWideString(WideString* d, WideString* _Right)
    {
        return InsertWideString(d, _Right, 0ul, ulong.MaxValue);
    }

    internal static unsafe WideRep* GetWideRepAllocator(WideRep* d)
    {
        return d;
    }

    internal static unsafe WideRep* ConstructWideRep(WideRep* d, WideAllocator* _Right)
    {
        return d;
    }

    internal static unsafe void DeallocateWide(WideRep* d, char* _Ptr, ulong _Count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe WideAllocator* AssignWideAllocator(WideAllocator* d, WideAllocator* _Al)
    {
        return d;
    }

    /// <summary>
    /// Writes only the character address into the cursor's first 8 bytes; the container pointer is
    /// not recorded, so the cursor holds no link back to its string.
    /// </summary>
    internal static unsafe WideCursor* InitWideCursor(WideCursor* d, char* _Parg, _Container_base0* _Pstring)
    {
        *(char**)d = _Parg;
        return d;
    }

    [SpecialName]
    internal static unsafe ByteAllocator* AssignByteAllocator(ByteAllocator* d, ByteAllocator* A_0)
    {
        return d;
    }

    internal static unsafe void DeallocateByte(ByteAllocator* d, sbyte* _Ptr, ulong __unnamed001)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// One below the wide-allocator limit of 9223372036854775807 used by AllocateWideRep.
    /// </summary>
    internal static unsafe ulong GetWideMaxSize(WideString* d)
    {
        return 9223372036854775806ul;
    }

    internal static unsafe WideAllocator* CopyWideAllocator(WideAllocator* d, WideAllocator* t)
    {
        return t;
    }

    [SpecialName]
    internal static unsafe WideAllocator* AssignWideAllocatorOp(WideAllocator* d, WideAllocator* A_0)
    {
        return d;
    }

    internal static unsafe void DeallocateWideAlloc(WideAllocator* d, char* _Ptr, ulong __unnamed001)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe CursorBase* InitCharCursor(CursorBase* d, char* _Parg, _Container_base0* _Pstring)
    {
        *(char**)d = _Parg;
        return d;
    }

    /// <summary>
    /// Equals ulong.MaxValue minus 1.
    /// </summary>
    internal static unsafe ulong GetStringBufferMaxSize(StringBuffer* d)
    {
        return 18446744073709551614ul;
    }

    internal static unsafe char* AllocateWideRep(WideRep* d, ulong _Count)
    {
        void* t = null;
        if (_Count != 0ul)
        {
            if (_Count > 9223372036854775807ul || (t = @new(_Count * 2ul)) == null)
            {
                ThrowBadAlloc();
                // This is reached only if ThrowBadAlloc returns instead of throwing.
                return null;
            }
        }
        return (char*)t;
    }

    internal static unsafe ulong GetWideRepMaxSize(WideRep* d)
    {
        return 9223372036854775807ul;
    }

    /// <summary>
    /// No upper bound is checked here, because with 1-byte elements the count is already the byte
    /// size and cannot overflow; a zero count returns null.
    /// </summary>
    internal static unsafe sbyte* AllocateNarrowBuffer(NarrowAllocator* d, ulong _Count)
    {
        void* t = null;
        if (_Count != 0ul)
        {
            t = @new(_Count);
            if (t == null)
            {
                ThrowBadAlloc();
                return null;
            }
        }
        return (sbyte*)t;
    }

    internal static unsafe ulong GetNarrowMaxSize(NarrowAllocator* d)
    {
        return ulong.MaxValue;
    }

    internal static unsafe char* AllocateWideAllocBuffer(WideAllocator* d, ulong _Count)
    {
        void* t = null;
        if (_Count != 0ul)
        {
            if (_Count > 9223372036854775807ul || (t = @new(_Count * 2ul)) == null)
            {
                ThrowBadAlloc();
                return null;
            }
        }
        return (char*)t;
    }

    internal static unsafe ulong GetWideAllocMaxSize(WideAllocator* _Al)
    {
        return 9223372036854775807ul;
    }

    internal static unsafe sbyte* AllocateByteBuffer(ByteAllocator* d, ulong _Count)
    {
        void* t = null;
        if (_Count != 0ul)
        {
            t = @new(_Count);
            if (t == null)
            {
                ThrowBadAlloc();
                return null;
            }
        }
        return (sbyte*)t;
    }

    internal static unsafe ulong GetByteMaxSize(ByteAllocator* _Al)
    {
        return ulong.MaxValue;
    }

    internal static unsafe ulong GetWideAllocMaxCount(WideAllocator* d)
    {
        return 9223372036854775807ul;
    }

    /// <summary>
    /// Subtracts the two stored addresses as 64-bit integers and shifts right by 1 to turn bytes
    /// into 2-byte characters; for example, addresses 0x1010 and 0x1000 give 16 &gt;&gt; 1 = 8.
    /// </summary>
    internal static unsafe long ComputeCursorDistance(CursorBase* d, CursorBase* _Right)
    {
        return (*(long*)d - *(long*)_Right) >> 1;
    }

    internal static unsafe ulong GetByteAllocMaxSize(ByteAllocator* d)
    {
        return ulong.MaxValue;
    }

    internal static unsafe void AssignCursor(CursorBase* d, CursorBase* A_0)
    {
    }

    /// <summary>
    /// Both wide-string comparisons test whether CompareWideString returns zero; this one reports
    /// any nonzero result as not equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsWideStringNotEqual(WideString* _Left, char* _Right)
    {
        return CompareWideString(_Left, _Right) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsWideStringEqual(WideString* _Left, char* _Right)
    {
        return CompareWideString(_Left, _Right) == 0;
    }

    internal static unsafe StringBuffer* PassStringBuffer(StringBuffer* _Arg)
    {
        return _Arg;
    }

    internal static unsafe WideString* PassWideString(WideString* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns false for every pair; together with AlwaysEqualRep, all reps compare as equal and
    /// none orders before another.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsRepLessThan(WideRep* _Left, WideRep* _Right)
    {
        return false;
    }

    /// <summary>
    /// Copies the pointer value from *_V0 into the slot only when the slot pointer is non-null; the
    /// pointed-to data is not copied. The other Copy*Pointer methods with pointer-to-pointer
    /// arguments repeat this.
    /// </summary>
    internal static unsafe void CopyNarrowPointer(NarrowAllocator* d, sbyte** _Ptr, sbyte** _V0)
    {
        if (_Ptr != null)
        {
            *_Ptr = *_V0;
        }
    }

    internal static unsafe void ReleaseNarrowPointer(NarrowAllocator* d, sbyte** _Ptr)
    {
    }

    internal static unsafe sbyte* PassNarrowPointer(sbyte* _Val)
    {
        return _Val;
    }

    internal static unsafe void CopyWidePointer(WideRep* d, char** _Ptr, char** _V0)
    {
        if (_Ptr != null)
        {
            *_Ptr = *_V0;
        }
    }

    internal static unsafe void ReleaseWidePointer(WideRep* d, char** _Ptr)
    {
    }

    internal static unsafe char* PassWidePointer(char* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Has the same zero, overflow and bad-alloc behavior as AllocateWideRep, without an allocator
    /// argument.
    /// </summary>
    internal static unsafe char* AllocateWideArray(ulong _Count, char* __unnamed001)
    {
        void* d = null;
        if (_Count != 0ul)
        {
            if (_Count > 9223372036854775807ul || (d = @new(_Count * 2ul)) == null)
            {
                ThrowBadAlloc();
                return null;
            }
        }
        return (char*)d;
    }

    /// <summary>
    /// The narrow twin of AllocateWideArray: zero gives null, and there is no limit check because
    /// the count already equals the byte size.
    /// </summary>
    internal static unsafe sbyte* AllocateNarrowArray(ulong _Count, sbyte* __unnamed001)
    {
        void* d = null;
        if (_Count != 0ul)
        {
            d = @new(_Count);
            if (d == null)
            {
                ThrowBadAlloc();
                return null;
            }
        }
        return (sbyte*)d;
    }

    /// <summary>
    /// Cursors are equal when their stored 64-bit addresses match; no container check is made.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCursorEqual(CursorBase* d, CursorBase* _Right)
    {
        return *(long*)d == *(long*)_Right;
    }

    /// <summary>
    /// Reads back the address that InitWideCursor stored at offset 0.
    /// </summary>
    internal static unsafe char* GetWideCursorPointer(WideCursor* d)
    {
        return *(char**)d;
    }

    internal static unsafe char* GetCursorPointer(CursorBase* d)
    {
        return *(char**)d;
    }

    internal static unsafe WideString* PassWideStringRef(WideString* _Arg)
    {
        return _Arg;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AlwaysEqualRep(WideRep* _Left, WideRep* _Right)
    {
        return true;
    }

    internal static unsafe sbyte** PassNarrowPointerRef(sbyte** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void CopyBytePointer(ByteAllocator* _Al, sbyte** _Ptr, sbyte** _V0)
    {
        if (_Ptr != null)
        {
            *_Ptr = *_V0;
        }
    }

    internal static unsafe void ReleaseBytePointer(ByteAllocator* _Al, sbyte** _Ptr)
    {
    }

    /// <summary>
    /// Returns true for any two allocators, so memory from one is treated as releasable through
    /// another.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AllocatorsEqual(WideAllocator* A_0, WideAllocator* A_1)
    {
        return true;
    }

    internal static unsafe char** PassWidePointerRef(char** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void CopyWideAllocPointer(WideAllocator* _Al, char** _Ptr, char** _V0)
    {
        if (_Ptr != null)
        {
            *_Ptr = *_V0;
        }
    }

    internal static unsafe void ReleaseWideAllocPointer(WideAllocator* _Al, char** _Ptr)
    {
    }

    internal static unsafe void CopyByteAllocPointer(ByteAllocator* d, sbyte** _Ptr, sbyte** _V0)
    {
        if (_Ptr != null)
        {
            *_Ptr = *_V0;
        }
    }

    internal static unsafe void ReleaseByteAllocPointer(ByteAllocator* d, sbyte** _Ptr)
    {
    }

    internal static unsafe void CopyWideAllocPointerSlot(WideAllocator* d, char** _Ptr, char** _V0)
    {
        if (_Ptr != null)
        {
            *_Ptr = *_V0;
        }
    }

    internal static unsafe void ReleaseWideAllocPointerSlot(WideAllocator* d, char** _Ptr)
    {
    }

    /// <summary>
    /// Forwards to Win32 CopyFileW. It returns nonzero on success, and a nonzero bFailIfExists
    /// makes the call fail when the target already exists.
    /// </summary>
    internal static unsafe int CopyFile(char* lpExistingFileName, char* lpNewFileName, int bFailIfExists)
    {
        return CopyFileW(lpExistingFileName, lpNewFileName, bFailIfExists);
    }

    /// <summary>
    /// Forwards to Win32 DeleteFileW; a nonzero result means the file was deleted.
    /// </summary>
    internal static unsafe int DeleteFile(char* lpFileName)
    {
        return DeleteFileW(lpFileName);
    }

    /// <summary>
    /// Forwards to Win32 CreateDirectoryW, passing the security attributes pointer through
    /// unchanged.
    /// </summary>
    internal static unsafe int CreateDirectory(char* lpPathName, _SECURITY_ATTRIBUTES* lpSecurityAttributes)
    {
        return CreateDirectoryW(lpPathName, lpSecurityAttributes);
    }

    internal static unsafe _Ignore* GetIgnoreRef(_Ignore* d)
    {
        return d;
    }

    [SpecialName]
    internal static unsafe IgnoreSink* AssignIgnoreValue(IgnoreSink* d, IgnoreSink* A_0)
    {
        return d;
    }

    /// <summary>
    /// Returns 0 without converting when the element has no solid. Otherwise the faced path is used
    /// when the solid reports at least one face, and the unfaced path when it reports none; the
    /// chosen converter's result is returned as is.
    /// </summary>
    internal static unsafe int ConvertElementGeometry(TeklaDataExport.CComponentElement Element, LBSmartLbg.SLBLGLbgGeo* sGeo, LBIM.GeometryPrimitiveResource.CLBIMTransf* pTrans)
    {
        if (null == Element.GetSolid())
        {
            return 0;
        }
        int d;
        if (Element.GetSolid().GetFaces().Count > 0)
        {
            d = ConvertFacedSolid(Element, sGeo, pTrans);
        }
        else
        {
            d = ConvertUnfacedSolid(Element, sGeo, pTrans);
        }
        return d;
    }

    /// <summary>
    /// DestructShell always runs. Bit 0 of A_0 then decides whether the shell's memory is also
    /// freed: A_0 = 1 destroys and frees, while A_0 = 0 only destroys, leaving the storage to its
    /// owner. d is returned in both cases.
    /// </summary>
    internal static unsafe void* DisposeShell(LBIM.GeometryModelResource.CLBIMShell* d, uint A_0)
    {
        DestructShell(d);
        if ((A_0 & 1u) != 0u)
        {
            delete((void*)d);
        }
        return (void*)d;
    }

    /// <summary>
    /// Treats the start of the pipe as a position vector record and tidies it through
    /// TidyPositionVector.
    /// </summary>
    internal static unsafe void DestroyGeoPipe(LBSmartLbg.SLBLGLbgGeoPipe* d)
    {
        TidyPositionVector((NativeRecord08*)d);
    }

    internal static unsafe void DestroyPipeBase(NativeRecord08* d)
    {
        TidyPositionVector(d);
    }

    /// <summary>
    /// Copies the record's first 8 bytes, its leading element address, into t, so the iterator
    /// points where that address points.
    /// </summary>
    internal static unsafe PositionIterator* CopyPositionIterator(NativeRecord08* d, PositionIterator* t)
    {
        *(long*)t = *(long*)d;
        return t;
    }

    internal static unsafe PositionCursor* CopyPositionCursor(NativeRecord08* d, PositionCursor* t)
    {
        *(long*)t = *(long*)d;
        return t;
    }

    /// <summary>
    /// Each CLBIMPosition spans 24 bytes, so slot _Pos lies at the base address plus _Pos * 24; for
    /// example, _Pos = 3 gives base + 72. _Pos is not checked against the element count.
    /// </summary>
    internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMPosition* GetPositionAt(NativeRecord08* d, ulong _Pos)
    {
        return (LBIM.GeometryPrimitiveResource.CLBIMPosition*)(*(byte**)d + _Pos * 24ul);
    }

    internal static unsafe void DestroyIntBuffer(NativeRecord25* d)
    {
        TidyIntVector(d);
    }

    /// <summary>
    /// Uses typed int pointer arithmetic, so adding _Pos moves the address by _Pos * 4 bytes.
    /// </summary>
    internal static unsafe int* GetIntAt(NativeRecord25* d, ulong _Pos)
    {
        return *(int**)d + _Pos;
    }

    internal static unsafe void DestroyUVCoordVector(UVCoordVector* d)
    {
        TidyUVCoordVector(d);
    }

    internal static unsafe void AssignPositionRange(NativeRecord08* d, LBIM.GeometryPrimitiveResource.CLBIMPosition* A_0, LBIM.GeometryPrimitiveResource.CLBIMPosition* A_1)
    {
    }

    internal static unsafe PositionVector* GetPositionVector(PositionVector* d)
    {
        return d;
    }

    internal static unsafe PositionBuffer* CopyPositionBuffer(Block24Part16* d, PositionBuffer* t)
    {
        return t;
    }

    internal static unsafe IntVector* GetIntVector(IntVector* d)
    {
        return d;
    }

    internal static unsafe IntVectorBuffer* CopyIntVector(Block24Part33* d, IntVectorBuffer* t)
    {
        return t;
    }

    /// <summary>
    /// Like the other Init*Iterator and Init*Cursor methods, this stores just the element address
    /// at offset 0 and ignores the vector argument.
    /// </summary>
    internal static unsafe PositionIterator* InitPositionIterator(PositionIterator* d, LBIM.GeometryPrimitiveResource.CLBIMPosition* _Parg, _Container_base0* _Pvector)
    {
        *(LBIM.GeometryPrimitiveResource.CLBIMPosition**)d = _Parg;
        return d;
    }

    internal static unsafe PositionCursor* InitPositionCursor(PositionCursor* d, LBIM.GeometryPrimitiveResource.CLBIMPosition* _Parg, _Container_base0* _Pvector)
    {
        *(LBIM.GeometryPrimitiveResource.CLBIMPosition**)d = _Parg;
        return d;
    }

    internal static unsafe IntIterator* InitIntIterator(IntIterator* d, int* _Parg, _Container_base0* _Pvector)
    {
        *(int**)d = _Parg;
        return d;
    }

    internal static unsafe IntCursor* InitIntCursor(IntCursor* d, int* _Parg, _Container_base0* _Pvector)
    {
        *(int**)d = _Parg;
        return d;
    }

    internal static unsafe void AssignShellRange(ShellVector* d, LBIM.GeometryModelResource.CLBIMShell* A_0, LBIM.GeometryModelResource.CLBIMShell* A_1)
    {
    }

    internal static unsafe ShellVectorAlloc* GetShellVector(ShellVectorAlloc* d)
    {
        return d;
    }

    internal static unsafe ShellBuffer* CopyShellBuffer(Block24Part06* d, ShellBuffer* t)
    {
        return t;
    }

    internal static unsafe void AssignGeoPipeRange(GeoPipeVector* d, LBSmartLbg.SLBLGLbgGeoPipe* A_0, LBSmartLbg.SLBLGLbgGeoPipe* A_1)
    {
    }

    internal static unsafe GeoPipeVectorAlloc* GetGeoPipeVector(GeoPipeVectorAlloc* d)
    {
        return d;
    }

    internal static unsafe GeoPipeBuffer* CopyGeoPipeBuffer(Block24Part24* d, GeoPipeBuffer* t)
    {
        return t;
    }

    internal static unsafe void AssignUVRange(UVCoordVector* d, LBIM.ALGORITHM.SGeoUVCoord* _First, LBIM.ALGORITHM.SGeoUVCoord* _Last)
    {
    }

    internal static unsafe UVVector* GetUVVector(UVVector* d)
    {
        return d;
    }

    /// <summary>
    /// Largest count whose size at 24 bytes per position still fits in a ulong: (2^64 - 1) / 24
    /// rounded down.
    /// </summary>
    internal static unsafe ulong GetPositionMaxSize(NativeRecord08* d)
    {
        return 768614336404564650ul;
    }

    internal static unsafe PositionBuffer* GetPositionBuffer(PositionBuffer* d)
    {
        return d;
    }

    internal static unsafe void DeallocatePositions(PositionBuffer* d, LBIM.GeometryPrimitiveResource.CLBIMPosition* _Ptr, ulong _Count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe IntIterator* CopyIntIteratorBase(NativeRecord25* d, IntIterator* t)
    {
        *(long*)t = *(long*)d;
        return t;
    }

    /// <summary>
    /// Largest int count whose size, count * 4, fits in 64 bits.
    /// </summary>
    internal static unsafe ulong GetIntMaxSize(NativeRecord25* d)
    {
        return 4611686018427387903ul;
    }

    internal static unsafe void AssignIntRange(NativeRecord25* d, int* _First, int* _Last)
    {
    }

    internal static unsafe IntVectorBuffer* GetIntBuffer(IntVectorBuffer* d)
    {
        return d;
    }

    internal static unsafe void DeallocateInts(IntVectorBuffer* d, int* _Ptr, ulong _Count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Largest count of 16-byte shells whose total size fits in 64 bits.
    /// </summary>
    internal static unsafe ulong GetShellMaxSize(ShellVector* d)
    {
        return 1152921504606846975ul;
    }

    internal static unsafe ShellBuffer* GetShellBuffer(ShellBuffer* d)
    {
        return d;
    }

    internal static unsafe void DeallocateShells(ShellBuffer* d, LBIM.GeometryModelResource.CLBIMShell* _Ptr, ulong _Count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Largest count of 40-byte pipes whose total size fits in 64 bits.
    /// </summary>
    internal static unsafe ulong GetGeoPipeMaxSize(GeoPipeVector* d)
    {
        return 461168601842738790ul;
    }

    internal static unsafe GeoPipeBuffer* GetGeoPipeBuffer(GeoPipeBuffer* d)
    {
        return d;
    }

    internal static unsafe void DeallocateGeoPipes(GeoPipeBuffer* d, LBSmartLbg.SLBLGLbgGeoPipe* _Ptr, ulong _Count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe UVBuffer* CopyUVBuffer(Block24Part03* d, UVBuffer* t)
    {
        return t;
    }

    internal static unsafe void DeallocateUVCoords(UVBuffer* d, LBIM.ALGORITHM.SGeoUVCoord* _Ptr, ulong _Count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe void DeallocatePositionVector(PositionVector* d, LBIM.GeometryPrimitiveResource.CLBIMPosition* _Ptr, ulong __unnamed001)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMPosition* AllocatePositions(PositionBuffer* d, ulong _Count)
    {
        void* t = null;
        if (_Count != 0ul)
        {
            if (_Count > 768614336404564650ul || (t = @new(_Count * 24ul)) == null)
            {
                ThrowBadAlloc();
                return null;
            }
        }
        return (LBIM.GeometryPrimitiveResource.CLBIMPosition*)t;
    }

    internal static unsafe ulong GetPositionMaxSize(PositionBuffer* d)
    {
        return 768614336404564650ul;
    }

    internal static unsafe void DeallocateIntVector(IntVector* d, int* _Ptr, ulong __unnamed001)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// The 4-byte int version of the pattern: the count is compared with GetIntMaxSize's value,
    /// then count * 4 bytes are requested.
    /// </summary>
    internal static unsafe int* AllocateInts(IntVectorBuffer* d, ulong _Count)
    {
        void* t = null;
        if (_Count != 0ul)
        {
            if (_Count > 4611686018427387903ul || (t = @new(_Count * 4ul)) == null)
            {
                ThrowBadAlloc();
                return null;
            }
        }
        return (int*)t;
    }

    internal static unsafe ulong GetIntVectorMaxSize(IntVectorBuffer* d)
    {
        return 4611686018427387903ul;
    }

    /// <summary>
    /// Moves the stored address by _Off whole positions of 24 bytes each; a negative offset moves
    /// backward, so _Off = -2 subtracts 48. Nothing checks that the result stays inside the buffer.
    /// </summary>
    [SpecialName]
    internal static unsafe PositionIterator* OffsetPositionIterator(PositionIterator* d, long _Off)
    {
        *(long*)d = *(long*)d + _Off * 24L;
        return d;
    }

    /// <summary>
    /// Position cursors compare by their stored 64-bit address, and the not-equal form below is its
    /// exact negation.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPositionCursorEqual(PositionCursor* d, PositionCursor* _Right)
    {
        return *(long*)d == *(long*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPositionCursorNotEqual(PositionCursor* d, PositionCursor* _Right)
    {
        return *(long*)d != *(long*)_Right;
    }

    /// <summary>
    /// The int form steps 4 bytes per element; _Off = 3 adds 12 to the stored address.
    /// </summary>
    [SpecialName]
    internal static unsafe IntIterator* OffsetIntIterator(IntIterator* d, long _Off)
    {
        *(long*)d = *(long*)d + _Off * 4L;
        return d;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsIntCursorEqual(IntCursor* d, IntCursor* _Right)
    {
        return *(long*)d == *(long*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsIntCursorNotEqual(IntCursor* d, IntCursor* _Right)
    {
        return *(long*)d != *(long*)_Right;
    }

    internal static unsafe void DeallocateShellVector(ShellVectorAlloc* d, LBIM.GeometryModelResource.CLBIMShell* _Ptr, ulong __unnamed001)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe LBIM.GeometryModelResource.CLBIMShell* AllocateShells(ShellBuffer* d, ulong _Count)
    {
        void* t = null;
        if (_Count != 0ul)
        {
            if (_Count > 1152921504606846975ul || (t = @new(_Count * 16ul)) == null)
            {
                ThrowBadAlloc();
                return null;
            }
        }
        return (LBIM.GeometryModelResource.CLBIMShell*)t;
    }

    internal static unsafe ulong GetShellBufferMaxSize(ShellBuffer* d)
    {
        return 1152921504606846975ul;
    }

    internal static unsafe void DeallocateGeoPipeVector(GeoPipeVectorAlloc* d, LBSmartLbg.SLBLGLbgGeoPipe* _Ptr, ulong __unnamed001)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Geo pipes are sized at 40 bytes each; for example, a count of 3 requests 120 bytes, and
    /// counts over 461168601842738790 go to ThrowBadAlloc.
    /// </summary>
    internal static unsafe LBSmartLbg.SLBLGLbgGeoPipe* AllocateGeoPipes(GeoPipeBuffer* d, ulong _Count)
    {
        void* t = null;
        if (_Count != 0ul)
        {
            if (_Count > 461168601842738790ul || (t = @new(_Count * 40ul)) == null)
            {
                ThrowBadAlloc();
                return null;
            }
        }
        return (LBSmartLbg.SLBLGLbgGeoPipe*)t;
    }

    internal static unsafe ulong GetGeoPipeBufferMaxSize(GeoPipeBuffer* d)
    {
        return 461168601842738790ul;
    }

    internal static unsafe void DeallocateUVVector(UVVector* d, LBIM.ALGORITHM.SGeoUVCoord* _Ptr, ulong __unnamed001)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe UVBuffer* GetUVBuffer(UVBuffer* d)
    {
        return d;
    }

    /// <summary>
    /// Same 24-byte sizing and checks as AllocatePositions, taking a PositionVector as the
    /// allocator.
    /// </summary>
    internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMPosition* AllocatePositionVector(PositionVector* d, ulong _Count)
    {
        void* t = null;
        if (_Count != 0ul)
        {
            if (_Count > 768614336404564650ul || (t = @new(_Count * 24ul)) == null)
            {
                ThrowBadAlloc();
                return null;
            }
        }
        return (LBIM.GeometryPrimitiveResource.CLBIMPosition*)t;
    }

    internal static unsafe ulong GetPositionVectorMaxSize(PositionVector* _Al)
    {
        return 768614336404564650ul;
    }

    internal static unsafe int* AllocateIntVector(IntVector* d, ulong _Count)
    {
        void* t = null;
        if (_Count != 0ul)
        {
            if (_Count > 4611686018427387903ul || (t = @new(_Count * 4ul)) == null)
            {
                ThrowBadAlloc();
                return null;
            }
        }
        return (int*)t;
    }

    internal static unsafe ulong GetIntVectorCapacityLimit(IntVector* _Al)
    {
        return 4611686018427387903ul;
    }

    /// <summary>
    /// Same 24-byte stepping as OffsetPositionIterator, applied to a cursor.
    /// </summary>
    [SpecialName]
    internal static unsafe PositionCursor* OffsetPositionCursor(PositionCursor* d, long _Off)
    {
        *(long*)d = *(long*)d + _Off * 24L;
        return d;
    }

    internal static unsafe void AssignPositionCursor(PositionCursor* d, PositionCursor* A_0)
    {
    }

    [SpecialName]
    internal static unsafe IntCursor* OffsetIntCursor(IntCursor* d, long _Off)
    {
        *(long*)d = *(long*)d + _Off * 4L;
        return d;
    }

    internal static unsafe void AssignIntCursor(IntCursor* d, IntCursor* A_0)
    {
    }

    /// <summary>
    /// Same 16-byte sizing and checks as AllocateShells, for the shell vector allocator.
    /// </summary>
    internal static unsafe LBIM.GeometryModelResource.CLBIMShell* AllocateShellVector(ShellVectorAlloc* d, ulong _Count)
    {
        void* t = null;
        if (_Count != 0ul)
        {
            if (_Count > 1152921504606846975ul || (t = @new(_Count * 16ul)) == null)
            {
                ThrowBadAlloc();
                return null;
            }
        }
        return (LBIM.GeometryModelResource.CLBIMShell*)t;
    }

    internal static unsafe ulong GetShellVectorMaxSize(ShellVectorAlloc* _Al)
    {
        return 1152921504606846975ul;
    }

    /// <summary>
    /// Same 40-byte sizing and limit as AllocateGeoPipes, for the geo pipe vector allocator.
    /// </summary>
    internal static unsafe LBSmartLbg.SLBLGLbgGeoPipe* AllocateGeoPipeVector(GeoPipeVectorAlloc* d, ulong _Count)
    {
        void* t = null;
        if (_Count != 0ul)
        {
            if (_Count > 461168601842738790ul || (t = @new(_Count * 40ul)) == null)
            {
                ThrowBadAlloc();
                return null;
            }
        }
        return (LBSmartLbg.SLBLGLbgGeoPipe*)t;
    }

    internal static unsafe ulong GetGeoPipeVectorMaxSize(GeoPipeVectorAlloc* _Al)
    {
        return 461168601842738790ul;
    }

    /// <summary>
    /// These Limit getters return the same per-element ceilings as the matching MaxSize methods
    /// above.
    /// </summary>
    internal static unsafe ulong GetPositionVectorLimit(PositionVector* d)
    {
        return 768614336404564650ul;
    }

    internal static unsafe ulong GetIntVectorLimit(IntVector* d)
    {
        return 4611686018427387903ul;
    }

    internal static unsafe ulong GetShellVectorLimit(ShellVectorAlloc* d)
    {
        return 1152921504606846975ul;
    }

    internal static unsafe ulong GetGeoPipeVectorLimit(GeoPipeVectorAlloc* d)
    {
        return 461168601842738790ul;
    }

    internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMPosition* PassPositionPointer(LBIM.GeometryPrimitiveResource.CLBIMPosition* _Val)
    {
        return _Val;
    }

    internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMPosition* PassPositionArg(LBIM.GeometryPrimitiveResource.CLBIMPosition* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Builds a copy of *_V0 in the storage at _Ptr through CopyConstructPosition, and skips a null
    /// destination; CopyPositionRange and CopyPositionSlots below do exactly the same.
    /// </summary>
    internal static unsafe void CopyPositionPointers(PositionBuffer* d, LBIM.GeometryPrimitiveResource.CLBIMPosition* _Ptr, LBIM.GeometryPrimitiveResource.CLBIMPosition* _V0)
    {
        if (_Ptr != null)
        {
            CopyConstructPosition(_Ptr, _V0);
        }
    }

    internal static unsafe void CopyPositionRange(PositionBuffer* d, LBIM.GeometryPrimitiveResource.CLBIMPosition* _Ptr, LBIM.GeometryPrimitiveResource.CLBIMPosition* _V0)
    {
        if (_Ptr != null)
        {
            CopyConstructPosition(_Ptr, _V0);
        }
    }

    internal static unsafe void CopyPositionSlots(PositionBuffer* d, LBIM.GeometryPrimitiveResource.CLBIMPosition* _Ptr, LBIM.GeometryPrimitiveResource.CLBIMPosition* _V0)
    {
        if (_Ptr != null)
        {
            CopyConstructPosition(_Ptr, _V0);
        }
    }

    internal static unsafe LBIM.GeometryModelResource.CLBIMShell* PassShellPointer(LBIM.GeometryModelResource.CLBIMShell* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// The shell counterpart: CopyConstructShell builds a copy of *_V0 at _Ptr, and a null
    /// destination is skipped.
    /// </summary>
    internal static unsafe void CopyShellPointers(ShellBuffer* d, LBIM.GeometryModelResource.CLBIMShell* _Ptr, LBIM.GeometryModelResource.CLBIMShell* _V0)
    {
        if (_Ptr != null)
        {
            CopyConstructShell(_Ptr, _V0);
        }
    }
}
