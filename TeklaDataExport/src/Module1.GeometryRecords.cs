/*
 * Provides low-level helpers for geometry record containers that work on raw unmanaged memory:
 * count-checked array allocators, in-place copy helpers wrapped in try/finally, range copiers that
 * forward to UninitializedCopy, and many pass-through accessors. Each allocator returns a null
 * pointer for a zero count without calling @new. Otherwise it calls ThrowBadAlloc when the count
 * is above the 64-bit limit for its element size, or when @new returns null. The Construct helpers
 * copy into a slot that already exists, using AssignMesh, CopyGeoText, CopyGeoRelInclude or
 * CopyCompGeo, and call @delete on that slot if the copy throws. The methods share no state: all
 * data moves through their pointer arguments.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

partial class Module1
{
    /// <summary>
    /// Returns a fixed value and ignores d. The value equals the count cap in
    /// AllocateGeoImageStreams and AllocateFenQus, because 164703072086692425 × 112 =
    /// 18446744073709551600 is the largest multiple of 112 that fits in a ulong.
    /// </summary>
    internal static unsafe ulong MaxCountNb(std.nb* d) => 164703072086692425UL;

    /// <summary>
    /// Returns a fixed value and ignores d. The value equals the count cap in AllocateCompGeos,
    /// where 44343134792571037 × 416 is the largest such product that still fits in a ulong.
    /// </summary>
    internal static unsafe ulong MaxCountNf(std.nf* d) => 44343134792571037UL;

    /// <summary>
    /// Writes the node pointer as a 64-bit value into the first eight bytes of d and returns d.
    /// _Plist is not read, so the rest of d keeps whatever it held before.
    /// </summary>
    internal static unsafe std.vy* InitHeadNode(std.vy* d, std.rk* _Pnode, std.Block16Part07* _Plist)
    {
        *(long*)(d) = (long)(_Pnode);
        return d;
    }

    internal static unsafe std.lh* AllocateLhFromTt(std.tt* d, ulong _Count)
    {
        void* t = (void*)(0L);
        if (_Count != 0UL)
        {
            // 192153584101141162 is the largest count whose product with 96 fits in 64 bits. One
            // more would wrap the multiplication below to a small byte size, so larger counts go
            // to ThrowBadAlloc instead.
            if (192153584101141162UL < _Count)
            {
                ThrowBadAlloc();
                // Runs only if ThrowBadAlloc returns instead of throwing; the caller then receives
                // null.
                return (std.lh*)(0L);
            }
            // Example: _Count 3 asks @new for 288 bytes.
            t = @new(_Count * 96UL);
            // A null result from @new is handled the same way as an oversized count.
            if ((long)(t) == 0L)
            {
                ThrowBadAlloc();
                return (std.lh*)(0L);
            }
        }
        return (std.lh*)(t);
    }

    /// <summary>
    /// Same scheme as AllocateLhFromTt, but with 168-byte elements. d is not read, and a zero count
    /// returns null.
    /// </summary>
    internal static unsafe std.rk* AllocateRkFromTu(std.tu* d, ulong _Count)
    {
        void* t = (void*)(0L);
        if (_Count != 0UL)
        {
            // 109802048057794950 × 168 = 18446744073709551600, the largest multiple of 168 in a
            // ulong, so any larger count would overflow the byte size.
            if (109802048057794950UL < _Count)
            {
                ThrowBadAlloc();
                return (std.rk*)(0L);
            }
            // For _Count 2 this asks @new for 336 bytes.
            t = @new(_Count * 168UL);
            if ((long)(t) == 0L)
            {
                ThrowBadAlloc();
                return (std.rk*)(0L);
            }
        }
        return (std.rk*)(t);
    }

    /// <summary>
    /// Same element size and cap as AllocateLhFromTt; only the type of the unread first argument
    /// differs.
    /// </summary>
    internal static unsafe std.lh* AllocateLhFromUr(std.ur* d, ulong _Count)
    {
        void* t = (void*)(0L);
        if (_Count != 0UL)
        {
            if (192153584101141162UL < _Count)
            {
                ThrowBadAlloc();
                return (std.lh*)(0L);
            }
            t = @new(_Count * 96UL);
            if ((long)(t) == 0L)
            {
                ThrowBadAlloc();
                return (std.lh*)(0L);
            }
        }
        return (std.lh*)(t);
    }

    /// <summary>
    /// Same as AllocateRkFromTu except for the type of the unread first argument.
    /// </summary>
    internal static unsafe std.rk* AllocateRkFromVb(std.vb* d, ulong _Count)
    {
        void* t = (void*)(0L);
        if (_Count != 0UL)
        {
            if (109802048057794950UL < _Count)
            {
                ThrowBadAlloc();
                return (std.rk*)(0L);
            }
            t = @new(_Count * 168UL);
            if ((long)(t) == 0L)
            {
                ThrowBadAlloc();
                return (std.rk*)(0L);
            }
        }
        return (std.rk*)(t);
    }

    /// <summary>
    /// Defined as the negation of IsWideStringEqual, so the two can never disagree. Marshalled as a single
    /// byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsWideStringNotEqual(std.WideString* _Left, std.WideString* _Right) => !IsWideStringEqual(_Left, _Right);

    /// <summary>
    /// Copies one int from _V0 into _Ptr. A null _Ptr makes the call do nothing; when _Ptr is
    /// non-null, _V0 must point at a readable int. d is not read.
    /// </summary>
    internal static unsafe void AssignIntPtr(std.IntVectorBuffer* d, int* _Ptr, int* _V0)
    {
        if ((long)(_Ptr) != 0L)
            *_Ptr = *_V0;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMLineSegment* IdentityLineSegment(LBIM.GeometryPrimitiveResource.CLBIMLineSegment* _Val) => _Val;

    internal static unsafe void ConstructMeshAt(std.mg* d, LBIM.GeometryModelResource.CLBIMMesh* _Ptr, LBIM.GeometryModelResource.CLBIMMesh* _V0)
    {
        LBIM.GeometryModelResource.CLBIMMesh* t = _Ptr;
        bool x = false;
        try
        {
            if ((long)(_Ptr) != 0L)
                AssignMesh(_Ptr, _V0);
            x = true;
        }
        finally
        {
            if (!(x))
            {
                @delete((void*)(t), (void*)(_Ptr));
            }
        }
    }

    internal static unsafe LBSmartLbg.SLBLGLbgGeoText* IdentityGeoText(LBSmartLbg.SLBLGLbgGeoText* _Val) => _Val;

    internal static unsafe void ConstructGeoTextAt(std.qr* d, LBSmartLbg.SLBLGLbgGeoText* _Ptr, LBSmartLbg.SLBLGLbgGeoText* _V0)
    {
        LBSmartLbg.SLBLGLbgGeoText* t = _Ptr;
        bool x = false;
        try
        {
            if ((long)(_Ptr) != 0L)
                CopyGeoText(_Ptr, _V0);
            x = true;
        }
        finally
        {
            if (!(x))
            {
                @delete((void*)(t), (void*)(_Ptr));
            }
        }
    }

    internal static unsafe void ConstructGeoTextAtAlt(std.qr* d, LBSmartLbg.SLBLGLbgGeoText* _Ptr, LBSmartLbg.SLBLGLbgGeoText* _V0)
    {
        LBSmartLbg.SLBLGLbgGeoText* t = _Ptr;
        bool x = false;
        try
        {
            if ((long)(_Ptr) != 0L)
                CopyGeoText(_Ptr, _V0);
            x = true;
        }
        finally
        {
            if (!(x))
            {
                @delete((void*)(t), (void*)(_Ptr));
            }
        }
    }

    internal static unsafe LBSmartLbg.SLBLGLbgGeoRelInclude* IdentityGeoRelInclude(LBSmartLbg.SLBLGLbgGeoRelInclude* _Val) => _Val;

    internal static unsafe void ConstructGeoRelIncludeAt(std.ra* d, LBSmartLbg.SLBLGLbgGeoRelInclude* _Ptr, LBSmartLbg.SLBLGLbgGeoRelInclude* _V0)
    {
        LBSmartLbg.SLBLGLbgGeoRelInclude* t = _Ptr;
        bool x = false;
        try
        {
            if ((long)(_Ptr) != 0L)
                CopyGeoRelInclude(_Ptr, _V0);
            x = true;
        }
        finally
        {
            if (!(x))
            {
                @delete((void*)(t), (void*)(_Ptr));
            }
        }
    }

    /// <summary>
    /// Same checks and cleanup as ConstructGeoRelIncludeAt.
    /// </summary>
    internal static unsafe void ConstructGeoRelIncludeAtAlt(std.ra* d, LBSmartLbg.SLBLGLbgGeoRelInclude* _Ptr, LBSmartLbg.SLBLGLbgGeoRelInclude* _V0)
    {
        LBSmartLbg.SLBLGLbgGeoRelInclude* t = _Ptr;
        bool x = false;
        try
        {
            if ((long)(_Ptr) != 0L)
                CopyGeoRelInclude(_Ptr, _V0);
            x = true;
        }
        finally
        {
            if (!(x))
            {
                @delete((void*)(t), (void*)(_Ptr));
            }
        }
    }

    internal static unsafe std.re* IdentityRe(std.re* _Val) => _Val;

    internal static unsafe std.re* IdentityReArg(std.re* _Arg) => _Arg;

    /// <summary>
    /// Returns d without reading _Other, so nothing is copied.
    /// </summary>
    internal static unsafe std.mz* ReturnFirstMz(std.mz* d, std.vb* _Other) => d;

    internal static unsafe LBSmartLbg.SLBLGLbgCompGeo* IdentityCompGeo(LBSmartLbg.SLBLGLbgCompGeo* _Val) => _Val;

    /// <summary>
    /// Copies through CopyCompGeo. x records whether the copy finished, so the finally block can
    /// tell failure from success without a catch clause and without swallowing the exception.
    /// </summary>
    internal static unsafe void ConstructCompGeoAt(std.rt* d, LBSmartLbg.SLBLGLbgCompGeo* _Ptr, LBSmartLbg.SLBLGLbgCompGeo* _V0)
    {
        LBSmartLbg.SLBLGLbgCompGeo* t = _Ptr;
        bool x = false;
        try
        {
            if ((long)(_Ptr) != 0L)
                CopyCompGeo(_Ptr, _V0);
            x = true;
        }
        finally
        {
            if (!(x))
            {
                @delete((void*)(t), (void*)(_Ptr));
            }
        }
    }

    internal static unsafe void ConstructCompGeoAtAlt(std.rt* d, LBSmartLbg.SLBLGLbgCompGeo* _Ptr, LBSmartLbg.SLBLGLbgCompGeo* _V0)
    {
        LBSmartLbg.SLBLGLbgCompGeo* t = _Ptr;
        bool x = false;
        try
        {
            if ((long)(_Ptr) != 0L)
                CopyCompGeo(_Ptr, _V0);
            x = true;
        }
        finally
        {
            if (!(x))
            {
                @delete((void*)(t), (void*)(_Ptr));
            }
        }
    }

    /// <summary>
    /// This accessor and the next two return the pointer they receive.
    /// </summary>
    internal static unsafe std.acp* IdentityAcp(std.acp* _Val) => _Val;

    internal static unsafe std.act* IdentityAct(std.act* _Val) => _Val;

    internal static unsafe std.acu* IdentityAcu(std.acu* _Val) => _Val;

    /// <summary>
    /// The body is empty, so calling it leaves the character range and the allocator untouched.
    /// </summary>
    internal static unsafe void DestroyCharRange(char** _First, char** _Last, std.dy* _Al)
    {
    }

    /// <summary>
    /// The body is empty; neither the range nor _Al is touched.
    /// </summary>
    internal static unsafe void DestroyRange(std.le* _First, std.le* _Last, std.oz* _Al)
    {
    }

    internal static unsafe std.lh** IdentityLhPtr(std.lh** _Val) => _Val;

    /// <summary>
    /// The body is empty; the slot _Ptr and d are left as they were.
    /// </summary>
    internal static unsafe void DestroyLhPtr(std.tt* d, std.lh** _Ptr)
    {
    }

    internal static unsafe std.rk** IdentityRkPtr(std.rk** _Val) => _Val;

    /// <summary>
    /// The body is empty, like DestroyLhPtr.
    /// </summary>
    internal static unsafe void DestroyRkPtr(std.tu* d, std.rk** _Ptr)
    {
    }

    /// <summary>
    /// Allocates _Count pointer slots of 8 bytes each. 2305843009213693951 is floor((2^64 − 1) /
    /// 8), so 8 × count cannot wrap. _Unused only fixes the element type and is not read.
    /// </summary>
    internal static unsafe char** AllocateCharPtrs(ulong _Count, char** _Unused)
    {
        void* d = (void*)(0L);
        if (_Count != 0UL)
        {
            if (2305843009213693951UL < _Count)
            {
                ThrowBadAlloc();
                return (char**)(0L);
            }
            d = @new(_Count * 8UL);
            if ((long)(d) == 0L)
            {
                ThrowBadAlloc();
                return (char**)(0L);
            }
        }
        return (char**)(d);
    }

    /// <summary>
    /// Swaps the two bytes through a temporary. Passing the same pointer twice leaves the value
    /// unchanged.
    /// </summary>
    internal static unsafe void SwapSbyte(sbyte* _Left, sbyte* _Right)
    {
        sbyte d = *_Left;
        *_Left = *_Right;
        *_Right = d;
    }

    internal static unsafe std.il* IdentityIl(std.il* _Val) => _Val;

    /// <summary>
    /// Forwards to DestroyIl with 0u as the second argument; d is not read.
    /// </summary>
    internal static unsafe void ResetIl(std.tt* d, std.il* _Ptr) => DestroyIl(_Ptr, 0u);

    internal static unsafe LBSmartLbg.SLBLGLbgGeoImageStream* AllocateGeoImageStreams(ulong _Count, LBSmartLbg.SLBLGLbgGeoImageStream* _Unused)
    {
        void* d = (void*)(0L);
        if (_Count != 0UL)
        {
            if (164703072086692425UL < _Count)
            {
                ThrowBadAlloc();
                return (LBSmartLbg.SLBLGLbgGeoImageStream*)(0L);
            }
            d = @new(_Count * 112UL);
            if ((long)(d) == 0L)
            {
                ThrowBadAlloc();
                return (LBSmartLbg.SLBLGLbgGeoImageStream*)(0L);
            }
        }
        return (LBSmartLbg.SLBLGLbgGeoImageStream*)(d);
    }

    /// <summary>
    /// Uses 24-byte elements capped at 768614336404564650, which is floor((2^64 − 1) / 24).
    /// </summary>
    internal static unsafe LBIM.GeometryModelResource.CLBIMVisualShell* AllocateVisualShells(ulong _Count, LBIM.GeometryModelResource.CLBIMVisualShell* _Unused)
    {
        void* d = (void*)(0L);
        if (_Count != 0UL)
        {
            if (768614336404564650UL < _Count)
            {
                ThrowBadAlloc();
                return (LBIM.GeometryModelResource.CLBIMVisualShell*)(0L);
            }
            d = @new(_Count * 24UL);
            if ((long)(d) == 0L)
            {
                ThrowBadAlloc();
                return (LBIM.GeometryModelResource.CLBIMVisualShell*)(0L);
            }
        }
        return (LBIM.GeometryModelResource.CLBIMVisualShell*)(d);
    }

    /// <summary>
    /// Uses 120-byte elements. 153722867280912930 × 120 = 18446744073709551600, just under 2^64, so
    /// the cap keeps the byte count from wrapping.
    /// </summary>
    internal static unsafe LBSmartLbg.SLBLGLbgGeoTrangle* AllocateGeoTrangles(ulong _Count, LBSmartLbg.SLBLGLbgGeoTrangle* _Unused)
    {
        void* d = (void*)(0L);
        if (_Count != 0UL)
        {
            if (153722867280912930UL < _Count)
            {
                ThrowBadAlloc();
                return (LBSmartLbg.SLBLGLbgGeoTrangle*)(0L);
            }
            d = @new(_Count * 120UL);
            if ((long)(d) == 0L)
            {
                ThrowBadAlloc();
                return (LBSmartLbg.SLBLGLbgGeoTrangle*)(0L);
            }
        }
        return (LBSmartLbg.SLBLGLbgGeoTrangle*)(d);
    }

    /// <summary>
    /// Uses 56-byte elements capped at 329406144173384850; AllocatePolyFaceMeshes uses the same
    /// size and cap.
    /// </summary>
    internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMLineSegment* AllocateLineSegments(ulong _Count, LBIM.GeometryPrimitiveResource.CLBIMLineSegment* _Unused)
    {
        void* d = (void*)(0L);
        if (_Count != 0UL)
        {
            if (329406144173384850UL < _Count)
            {
                ThrowBadAlloc();
                return (LBIM.GeometryPrimitiveResource.CLBIMLineSegment*)(0L);
            }
            d = @new(_Count * 56UL);
            if ((long)(d) == 0L)
            {
                ThrowBadAlloc();
                return (LBIM.GeometryPrimitiveResource.CLBIMLineSegment*)(0L);
            }
        }
        return (LBIM.GeometryPrimitiveResource.CLBIMLineSegment*)(d);
    }

    /// <summary>
    /// Uses 16-byte elements. The cap 1152921504606846975 is (2^64 − 1) / 16 rounded down, and
    /// AllocateCircles and AllocateMeshes share it.
    /// </summary>
    internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMBoundArc* AllocateBoundArcs(ulong _Count, LBIM.GeometryPrimitiveResource.CLBIMBoundArc* _Unused)
    {
        void* d = (void*)(0L);
        if (_Count != 0UL)
        {
            if (1152921504606846975UL < _Count)
            {
                ThrowBadAlloc();
                return (LBIM.GeometryPrimitiveResource.CLBIMBoundArc*)(0L);
            }
            d = @new(_Count * 16UL);
            if ((long)(d) == 0L)
            {
                ThrowBadAlloc();
                return (LBIM.GeometryPrimitiveResource.CLBIMBoundArc*)(0L);
            }
        }
        return (LBIM.GeometryPrimitiveResource.CLBIMBoundArc*)(d);
    }

    /// <summary>
    /// Same 24-byte size and cap as AllocateVisualShells; 5 polylines ask for 120 bytes.
    /// </summary>
    internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMPolyline3D* AllocatePolylines3D(ulong _Count, LBIM.GeometryPrimitiveResource.CLBIMPolyline3D* _Unused)
    {
        void* d = (void*)(0L);
        if (_Count != 0UL)
        {
            if (768614336404564650UL < _Count)
            {
                ThrowBadAlloc();
                return (LBIM.GeometryPrimitiveResource.CLBIMPolyline3D*)(0L);
            }
            d = @new(_Count * 24UL);
            if ((long)(d) == 0L)
            {
                ThrowBadAlloc();
                return (LBIM.GeometryPrimitiveResource.CLBIMPolyline3D*)(0L);
            }
        }
        return (LBIM.GeometryPrimitiveResource.CLBIMPolyline3D*)(d);
    }

    /// <summary>
    /// Uses 16-byte elements, matching AllocateBoundArcs in both size and cap.
    /// </summary>
    internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMCircle* AllocateCircles(ulong _Count, LBIM.GeometryPrimitiveResource.CLBIMCircle* _Unused)
    {
        void* d = (void*)(0L);
        if (_Count != 0UL)
        {
            if (1152921504606846975UL < _Count)
            {
                ThrowBadAlloc();
                return (LBIM.GeometryPrimitiveResource.CLBIMCircle*)(0L);
            }
            d = @new(_Count * 16UL);
            if ((long)(d) == 0L)
            {
                ThrowBadAlloc();
                return (LBIM.GeometryPrimitiveResource.CLBIMCircle*)(0L);
            }
        }
        return (LBIM.GeometryPrimitiveResource.CLBIMCircle*)(d);
    }

    /// <summary>
    /// Uses 16 bytes per mesh with the same cap as the other 16-byte allocators.
    /// </summary>
    internal static unsafe LBIM.GeometryModelResource.CLBIMMesh* AllocateMeshes(ulong _Count, LBIM.GeometryModelResource.CLBIMMesh* _Unused)
    {
        void* d = (void*)(0L);
        if (_Count != 0UL)
        {
            if (1152921504606846975UL < _Count)
            {
                ThrowBadAlloc();
                return (LBIM.GeometryModelResource.CLBIMMesh*)(0L);
            }
            d = @new(_Count * 16UL);
            if ((long)(d) == 0L)
            {
                ThrowBadAlloc();
                return (LBIM.GeometryModelResource.CLBIMMesh*)(0L);
            }
        }
        return (LBIM.GeometryModelResource.CLBIMMesh*)(d);
    }

    internal static unsafe LBIM.GeometryModelResource.CLBIMVisualPolyFaceMesh* AllocatePolyFaceMeshes(ulong _Count, LBIM.GeometryModelResource.CLBIMVisualPolyFaceMesh* _Unused)
    {
        void* d = (void*)(0L);
        if (_Count != 0UL)
        {
            if (329406144173384850UL < _Count)
            {
                ThrowBadAlloc();
                return (LBIM.GeometryModelResource.CLBIMVisualPolyFaceMesh*)(0L);
            }
            d = @new(_Count * 56UL);
            if ((long)(d) == 0L)
            {
                ThrowBadAlloc();
                return (LBIM.GeometryModelResource.CLBIMVisualPolyFaceMesh*)(0L);
            }
        }
        return (LBIM.GeometryModelResource.CLBIMVisualPolyFaceMesh*)(d);
    }

    /// <summary>
    /// Uses 144-byte elements capped at 128102389400760775; AllocateGeoRelIncludes uses the same
    /// limits.
    /// </summary>
    internal static unsafe LBSmartLbg.SLBLGLbgGeoText* AllocateGeoTexts(ulong _Count, LBSmartLbg.SLBLGLbgGeoText* _Unused)
    {
        void* d = (void*)(0L);
        if (_Count != 0UL)
        {
            if (128102389400760775UL < _Count)
            {
                ThrowBadAlloc();
                return (LBSmartLbg.SLBLGLbgGeoText*)(0L);
            }
            d = @new(_Count * 144UL);
            if ((long)(d) == 0L)
            {
                ThrowBadAlloc();
                return (LBSmartLbg.SLBLGLbgGeoText*)(0L);
            }
        }
        return (LBSmartLbg.SLBLGLbgGeoText*)(d);
    }

    /// <summary>
    /// Uses 160-byte elements. 115292150460684697 is floor((2^64 − 1) / 160), so 160 × count stays
    /// within a ulong.
    /// </summary>
    internal static unsafe LBSmartLbg.SLBLGLbgGeoImage* AllocateGeoImages(ulong _Count, LBSmartLbg.SLBLGLbgGeoImage* _Unused)
    {
        void* d = (void*)(0L);
        if (_Count != 0UL)
        {
            if (115292150460684697UL < _Count)
            {
                ThrowBadAlloc();
                return (LBSmartLbg.SLBLGLbgGeoImage*)(0L);
            }
            d = @new(_Count * 160UL);
            if ((long)(d) == 0L)
            {
                ThrowBadAlloc();
                return (LBSmartLbg.SLBLGLbgGeoImage*)(0L);
            }
        }
        return (LBSmartLbg.SLBLGLbgGeoImage*)(d);
    }

    /// <summary>
    /// Same 144-byte size and cap as AllocateGeoTexts.
    /// </summary>
    internal static unsafe LBSmartLbg.SLBLGLbgGeoRelInclude* AllocateGeoRelIncludes(ulong _Count, LBSmartLbg.SLBLGLbgGeoRelInclude* _Unused)
    {
        void* d = (void*)(0L);
        if (_Count != 0UL)
        {
            if (128102389400760775UL < _Count)
            {
                ThrowBadAlloc();
                return (LBSmartLbg.SLBLGLbgGeoRelInclude*)(0L);
            }
            d = @new(_Count * 144UL);
            if ((long)(d) == 0L)
            {
                ThrowBadAlloc();
                return (LBSmartLbg.SLBLGLbgGeoRelInclude*)(0L);
            }
        }
        return (LBSmartLbg.SLBLGLbgGeoRelInclude*)(d);
    }

    /// <summary>
    /// Has the largest element size here, 752 bytes, and therefore the smallest cap,
    /// 24530244778869084. A count of 2 asks for 1504 bytes.
    /// </summary>
    internal static unsafe std.re* AllocateRe(ulong _Count, std.re* _Unused)
    {
        void* d = (void*)(0L);
        if (_Count != 0UL)
        {
            if (24530244778869084UL < _Count)
            {
                ThrowBadAlloc();
                return (std.re*)(0L);
            }
            d = @new(_Count * 752UL);
            if ((long)(d) == 0L)
            {
                ThrowBadAlloc();
                return (std.re*)(0L);
            }
        }
        return (std.re*)(d);
    }

    internal static unsafe std.vc* IdentityVc(std.vc* _Val) => _Val;

    /// <summary>
    /// Uses the 112-byte size and the cap that MaxCountNb also returns.
    /// </summary>
    internal static unsafe LBSmartLbg.SLBLGLbgFenQu* AllocateFenQus(ulong _Count, LBSmartLbg.SLBLGLbgFenQu* _Unused)
    {
        void* d = (void*)(0L);
        if (_Count != 0UL)
        {
            if (164703072086692425UL < _Count)
            {
                ThrowBadAlloc();
                return (LBSmartLbg.SLBLGLbgFenQu*)(0L);
            }
            d = @new(_Count * 112UL);
            if ((long)(d) == 0L)
            {
                ThrowBadAlloc();
                return (LBSmartLbg.SLBLGLbgFenQu*)(0L);
            }
        }
        return (LBSmartLbg.SLBLGLbgFenQu*)(d);
    }

    /// <summary>
    /// Uses 416-byte elements. The cap 44343134792571037 matches MaxCountNf, and 3 elements ask for
    /// 1248 bytes.
    /// </summary>
    internal static unsafe LBSmartLbg.SLBLGLbgCompGeo* AllocateCompGeos(ulong _Count, LBSmartLbg.SLBLGLbgCompGeo* _Unused)
    {
        void* d = (void*)(0L);
        if (_Count != 0UL)
        {
            if (44343134792571037UL < _Count)
            {
                ThrowBadAlloc();
                return (LBSmartLbg.SLBLGLbgCompGeo*)(0L);
            }
            d = @new(_Count * 416UL);
            if ((long)(d) == 0L)
            {
                ThrowBadAlloc();
                return (LBSmartLbg.SLBLGLbgCompGeo*)(0L);
            }
        }
        return (LBSmartLbg.SLBLGLbgCompGeo*)(d);
    }

    internal static unsafe void CopyLhPtr(std.tt* d, std.lh** _Ptr, std.lh** _V0)
    {
        std.lh** t = _Ptr;
        bool x = false;
        try
        {
            if ((long)(_Ptr) != 0L)
                *_Ptr = *_V0;
            x = true;
        }
        finally
        {
            if (!(x))
            {
                @delete((void*)(t), (void*)(_Ptr));
            }
        }
    }

    /// <summary>
    /// Same as CopyLhPtr for rk pointers; d is not read.
    /// </summary>
    internal static unsafe void CopyRkPtr(std.tu* d, std.rk** _Ptr, std.rk** _V0)
    {
        std.rk** t = _Ptr;
        bool x = false;
        try
        {
            if ((long)(_Ptr) != 0L)
                *_Ptr = *_V0;
            x = true;
        }
        finally
        {
            if (!(x))
            {
                @delete((void*)(t), (void*)(_Ptr));
            }
        }
    }

    /// <summary>
    /// Like AllocateLhFromTt but without the container argument: 96-byte elements, the same cap,
    /// and null for a zero count.
    /// </summary>
    internal static unsafe std.lh* AllocateLh(ulong _Count, std.lh* _Unused)
    {
        void* d = (void*)(0L);
        if (_Count != 0UL)
        {
            if (192153584101141162UL < _Count)
            {
                ThrowBadAlloc();
                return (std.lh*)(0L);
            }
            d = @new(_Count * 96UL);
            if ((long)(d) == 0L)
            {
                ThrowBadAlloc();
                return (std.lh*)(0L);
            }
        }
        return (std.lh*)(d);
    }

    /// <summary>
    /// The 168-byte counterpart of AllocateLh, using the cap from AllocateRkFromTu.
    /// </summary>
    internal static unsafe std.rk* AllocateRk(ulong _Count, std.rk* _Unused)
    {
        void* d = (void*)(0L);
        if (_Count != 0UL)
        {
            if (109802048057794950UL < _Count)
            {
                ThrowBadAlloc();
                return (std.rk*)(0L);
            }
            d = @new(_Count * 168UL);
            if ((long)(d) == 0L)
            {
                ThrowBadAlloc();
                return (std.rk*)(0L);
            }
        }
        return (std.rk*)(d);
    }

    /// <summary>
    /// Returns t; d is not read.
    /// </summary>
    internal static unsafe std.tt* ReturnSecondTt(std.tt* d, std.tt* t) => t;

    /// <summary>
    /// Returns t; d is not read.
    /// </summary>
    internal static unsafe std.lf* ReturnSecondLf(std.ik* d, std.lf* t) => t;

    /// <summary>
    /// Returns d; _Right is not read.
    /// </summary>
    internal static unsafe std.tt* ReturnFirstTt(std.tt* d, std.ur* _Right) => d;

    /// <summary>
    /// Returns d; _Al is not read.
    /// </summary>
    internal static unsafe std.ur* ReturnFirstUr(std.ur* d, std.ur* _Al) => d;

    /// <summary>
    /// Returns t; d is not read.
    /// </summary>
    internal static unsafe std.lf* ReturnSecondLf(std.jy* d, std.lf* t) => t;

    /// <summary>
    /// Returns t; d is not read.
    /// </summary>
    internal static unsafe std.ur* ReturnSecondUr(std.ur* d, std.ur* t) => t;

    /// <summary>
    /// Although marked SpecialName, it returns d without reading _Other, so the target keeps its
    /// current contents.
    /// </summary>
    [SpecialName]
    internal static unsafe std.ur* AssignUr(std.ur* d, std.ur* _Other) => d;

    /// <summary>
    /// Returns its argument unchanged, as do the Identity accessors that follow.
    /// </summary>
    internal static unsafe LBSmartLbg.SLBLGLbgAttr* IdentityGeoAttr(LBSmartLbg.SLBLGLbgAttr* _Arg) => _Arg;

    internal static unsafe LBSmartLbg.SLBLGLbgGeo* IdentityGeo(LBSmartLbg.SLBLGLbgGeo* _Arg) => _Arg;

    internal static unsafe a.aal* IdentityAal(a.aal* _Arg) => _Arg;

    internal static unsafe std.WideString* IdentityWideString(std.WideString* _Arg) => _Arg;

    internal static unsafe std.abu* IdentityAbu(std.abu* _Arg) => _Arg;

    internal static unsafe a.aaf* IdentityAaf(a.aaf* _Arg) => _Arg;

    internal static unsafe a.aah* IdentityAah(a.aah* _Arg) => _Arg;

    internal static unsafe a.aad* IdentityAad(a.aad* _Arg) => _Arg;

    internal static unsafe a.al* IdentityAl(a.al* _Arg) => _Arg;

    internal static unsafe std.afm* IdentityAfm(std.afm* _Arg) => _Arg;

    internal static unsafe LBSmartLbg.ELBLGLbgGeoFeatureType* IdentityFeatureType(LBSmartLbg.ELBLGLbgGeoFeatureType* _Arg) => _Arg;

    internal static unsafe LBSmartLbg.SLBLGLbgGeoFeature* IdentityGeoFeature(LBSmartLbg.SLBLGLbgGeoFeature* _Arg) => _Arg;

    internal static unsafe std.abv* IdentityAbv(std.abv* _Arg) => _Arg;

    internal static unsafe std.WideString* IdentityWideStringAlt(std.WideString* _Arg) => _Arg;

    /// <summary>
    /// Copies [_First, _Last) into uninitialized storage at _Dest through UninitializedCopy and
    /// returns that call's result. The _Nonscalar_ptr_iterator_tag value is passed only as a type
    /// argument for overload selection; _Al is forwarded as given.
    /// </summary>
    internal static unsafe char** CopyCharRange(std.Block8Part25 _First, std.Block8Part25 _Last, char** _Dest, std.dy* _Al)
    {
        std._Nonscalar_ptr_iterator_tag d, t;
        d = t;
        return UninitializedCopy(_First, _Last, _Dest, _Al, d);
    }

    internal static unsafe int* IdentityIntPtr(int* _Arg) => _Arg;

    /// <summary>
    /// Same as the other AssignIntPtr overload; only the type of the unread allocator parameter
    /// differs.
    /// </summary>
    internal static unsafe void AssignIntPtr(std.IntVector* _Al, int* _Ptr, int* _V0)
    {
        if ((long)(_Ptr) != 0L)
            *_Ptr = *_V0;
    }

    /// <summary>
    /// Forwards the image-stream range to UninitializedCopy; the tag type, not its value, selects
    /// the overload.
    /// </summary>
    internal static unsafe LBSmartLbg.SLBLGLbgGeoImageStream* CopyGeoImageStreams(std.Block8Part17 _First, std.Block8Part17 _Last, LBSmartLbg.SLBLGLbgGeoImageStream* _Dest, std.pi* _Al)
    {
        std._Nonscalar_ptr_iterator_tag d, t;
        d = t;
        return UninitializedCopy(_First, _Last, _Dest, _Al, d);
    }

    /// <summary>
    /// Same forwarding as CopyCharRange, but for visual shells.
    /// </summary>
    internal static unsafe LBIM.GeometryModelResource.CLBIMVisualShell* CopyVisualShells(std.Block8Part06 _First, std.Block8Part06 _Last, LBIM.GeometryModelResource.CLBIMVisualShell* _Dest, std.pm* _Al)
    {
        std._Nonscalar_ptr_iterator_tag d, t;
        d = t;
        return UninitializedCopy(_First, _Last, _Dest, _Al, d);
    }

    /// <summary>
    /// Same forwarding, but for triangle records with their allocator _Al.
    /// </summary>
    internal static unsafe LBSmartLbg.SLBLGLbgGeoTrangle* CopyGeoTrangles(std.Block8Part21 _First, std.Block8Part21 _Last, LBSmartLbg.SLBLGLbgGeoTrangle* _Dest, std.pq* _Al)
    {
        std._Nonscalar_ptr_iterator_tag d, t;
        d = t;
        return UninitializedCopy(_First, _Last, _Dest, _Al, d);
    }

    /// <summary>
    /// Same forwarding, but for line segments.
    /// </summary>
    internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMLineSegment* CopyLineSegments(std.Block8Part09 _First, std.Block8Part09 _Last, LBIM.GeometryPrimitiveResource.CLBIMLineSegment* _Dest, std.pv* _Al)
    {
        std._Nonscalar_ptr_iterator_tag d, t;
        d = t;
        return UninitializedCopy(_First, _Last, _Dest, _Al, d);
    }

    internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMLineSegment* IdentityLineSegmentAlt(LBIM.GeometryPrimitiveResource.CLBIMLineSegment* _Arg) => _Arg;

    internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMLineSegment* IdentityLineSegmentAlt2(LBIM.GeometryPrimitiveResource.CLBIMLineSegment* _Arg) => _Arg;

    /// <summary>
    /// Same forwarding, but for bound arcs.
    /// </summary>
    internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMBoundArc* CopyBoundArcs(std.Block8Part07 _First, std.Block8Part07 _Last, LBIM.GeometryPrimitiveResource.CLBIMBoundArc* _Dest, std.pz* _Al)
    {
        std._Nonscalar_ptr_iterator_tag d, t;
        d = t;
        return UninitializedCopy(_First, _Last, _Dest, _Al, d);
    }

    /// <summary>
    /// Same forwarding, but for 3D polylines.
    /// </summary>
    internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMPolyline3D* CopyPolylines3D(std.Block8Part10 _First, std.Block8Part10 _Last, LBIM.GeometryPrimitiveResource.CLBIMPolyline3D* _Dest, std.qd* _Al)
    {
        std._Nonscalar_ptr_iterator_tag d, t;
        d = t;
        return UninitializedCopy(_First, _Last, _Dest, _Al, d);
    }

    /// <summary>
    /// Same forwarding, but for circles.
    /// </summary>
    internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMCircle* CopyCircles(std.Block8Part08 _First, std.Block8Part08 _Last, LBIM.GeometryPrimitiveResource.CLBIMCircle* _Dest, std.qh* _Al)
    {
        std._Nonscalar_ptr_iterator_tag d, t;
        d = t;
        return UninitializedCopy(_First, _Last, _Dest, _Al, d);
    }

    /// <summary>
    /// Same forwarding, but for shells with a ShellBuffer allocator.
    /// </summary>
    internal static unsafe LBIM.GeometryModelResource.CLBIMShell* CopyShells(std.Block8Part04 _First, std.Block8Part04 _Last, LBIM.GeometryModelResource.CLBIMShell* _Dest, std.ShellBuffer* _Al)
    {
        std._Nonscalar_ptr_iterator_tag d, t;
        d = t;
        return UninitializedCopy(_First, _Last, _Dest, _Al, d);
    }

    /// <summary>
    /// Same forwarding, but for meshes with a std.mg allocator.
    /// </summary>
    internal static unsafe LBIM.GeometryModelResource.CLBIMMesh* CopyMeshes(std.Block8Part03 _First, std.Block8Part03 _Last, LBIM.GeometryModelResource.CLBIMMesh* _Dest, std.mg* _Al)
    {
        std._Nonscalar_ptr_iterator_tag d, t;
        d = t;
        return UninitializedCopy(_First, _Last, _Dest, _Al, d);
    }

    internal static unsafe LBIM.GeometryModelResource.CLBIMMesh* IdentityMesh(LBIM.GeometryModelResource.CLBIMMesh* _Arg) => _Arg;

    internal static unsafe void ConstructMeshAt(std.me* _Al, LBIM.GeometryModelResource.CLBIMMesh* _Ptr, LBIM.GeometryModelResource.CLBIMMesh* _V0)
    {
        LBIM.GeometryModelResource.CLBIMMesh* d = _Ptr;
        bool t = false;
        try
        {
            if ((long)(_Ptr) != 0L)
                AssignMesh(_Ptr, _V0);
            t = true;
        }
        finally
        {
            if (!(t))
            {
                @delete((void*)(d), (void*)(_Ptr));
            }
        }
    }

    /// <summary>
    /// Same forwarding, but for poly-face meshes.
    /// </summary>
    internal static unsafe LBIM.GeometryModelResource.CLBIMVisualPolyFaceMesh* CopyPolyFaceMeshes(std.Block8Part05 _First, std.Block8Part05 _Last, LBIM.GeometryModelResource.CLBIMVisualPolyFaceMesh* _Dest, std.qn* _Al)
    {
        std._Nonscalar_ptr_iterator_tag d, t;
        d = t;
        return UninitializedCopy(_First, _Last, _Dest, _Al, d);
    }

    /// <summary>
    /// Same forwarding, but for text records with a std.qr allocator.
    /// </summary>
    internal static unsafe LBSmartLbg.SLBLGLbgGeoText* CopyGeoTexts(std.Block8Part20 _First, std.Block8Part20 _Last, LBSmartLbg.SLBLGLbgGeoText* _Dest, std.qr* _Al)
    {
        std._Nonscalar_ptr_iterator_tag d, t;
        d = t;
        return UninitializedCopy(_First, _Last, _Dest, _Al, d);
    }

    internal static unsafe LBSmartLbg.SLBLGLbgGeoText* IdentityGeoTextAlt(LBSmartLbg.SLBLGLbgGeoText* _Arg) => _Arg;

    /// <summary>
    /// Overload for a std.ml allocator with the same CopyGeoText copy and failure cleanup as the
    /// std.qr versions.
    /// </summary>
    internal static unsafe void ConstructGeoTextAt(std.ml* _Al, LBSmartLbg.SLBLGLbgGeoText* _Ptr, LBSmartLbg.SLBLGLbgGeoText* _V0)
    {
        LBSmartLbg.SLBLGLbgGeoText* d = _Ptr;
        bool t = false;
        try
        {
            if ((long)(_Ptr) != 0L)
                CopyGeoText(_Ptr, _V0);
            t = true;
        }
        finally
        {
            if (!(t))
            {
                @delete((void*)(d), (void*)(_Ptr));
            }
        }
    }

    internal static unsafe LBSmartLbg.SLBLGLbgGeoText* IdentityGeoTextAlt2(LBSmartLbg.SLBLGLbgGeoText* _Arg) => _Arg;

    /// <summary>
    /// Same body as the std.ml ConstructGeoTextAt.
    /// </summary>
    internal static unsafe void ConstructGeoTextAtAlt(std.ml* _Al, LBSmartLbg.SLBLGLbgGeoText* _Ptr, LBSmartLbg.SLBLGLbgGeoText* _V0)
    {
        LBSmartLbg.SLBLGLbgGeoText* d = _Ptr;
        bool t = false;
        try
        {
            if ((long)(_Ptr) != 0L)
                CopyGeoText(_Ptr, _V0);
            t = true;
        }
        finally
        {
            if (!(t))
            {
                @delete((void*)(d), (void*)(_Ptr));
            }
        }
    }

    /// <summary>
    /// Same forwarding, but for pipe records with a GeoPipeBuffer allocator.
    /// </summary>
    internal static unsafe LBSmartLbg.SLBLGLbgGeoPipe* CopyGeoPipes(std.Block8Part18 _First, std.Block8Part18 _Last, LBSmartLbg.SLBLGLbgGeoPipe* _Dest, std.GeoPipeBuffer* _Al)
    {
        std._Nonscalar_ptr_iterator_tag d, t;
        d = t;
        return UninitializedCopy(_First, _Last, _Dest, _Al, d);
    }

    /// <summary>
    /// Same forwarding, but for image records.
    /// </summary>
    internal static unsafe LBSmartLbg.SLBLGLbgGeoImage* CopyGeoImages(std.Block8Part16 _First, std.Block8Part16 _Last, LBSmartLbg.SLBLGLbgGeoImage* _Dest, std.qw* _Al)
    {
        std._Nonscalar_ptr_iterator_tag d, t;
        d = t;
        return UninitializedCopy(_First, _Last, _Dest, _Al, d);
    }

    /// <summary>
    /// Same forwarding, but for include records with a std.ra allocator.
    /// </summary>
    internal static unsafe LBSmartLbg.SLBLGLbgGeoRelInclude* CopyGeoRelIncludes(std.Block8Part19 _First, std.Block8Part19 _Last, LBSmartLbg.SLBLGLbgGeoRelInclude* _Dest, std.ra* _Al)
    {
        std._Nonscalar_ptr_iterator_tag d, t;
        d = t;
        return UninitializedCopy(_First, _Last, _Dest, _Al, d);
    }

    internal static unsafe LBSmartLbg.SLBLGLbgGeoRelInclude* IdentityGeoRelIncludeAlt(LBSmartLbg.SLBLGLbgGeoRelInclude* _Arg) => _Arg;

    internal static unsafe void ConstructGeoRelIncludeAt(std.mu* _Al, LBSmartLbg.SLBLGLbgGeoRelInclude* _Ptr, LBSmartLbg.SLBLGLbgGeoRelInclude* _V0)
    {
        LBSmartLbg.SLBLGLbgGeoRelInclude* d = _Ptr;
        bool t = false;
        try
        {
            if ((long)(_Ptr) != 0L)
                CopyGeoRelInclude(_Ptr, _V0);
            t = true;
        }
        finally
        {
            if (!(t))
            {
                @delete((void*)(d), (void*)(_Ptr));
            }
        }
    }

    internal static unsafe LBSmartLbg.SLBLGLbgGeoRelInclude* IdentityGeoRelIncludeAlt2(LBSmartLbg.SLBLGLbgGeoRelInclude* _Arg) => _Arg;

    /// <summary>
    /// Same body as the std.mu ConstructGeoRelIncludeAt.
    /// </summary>
    internal static unsafe void ConstructGeoRelIncludeAtAlt(std.mu* _Al, LBSmartLbg.SLBLGLbgGeoRelInclude* _Ptr, LBSmartLbg.SLBLGLbgGeoRelInclude* _V0)
    {
        LBSmartLbg.SLBLGLbgGeoRelInclude* d = _Ptr;
        bool t = false;
        try
        {
            if ((long)(_Ptr) != 0L)
                CopyGeoRelInclude(_Ptr, _V0);
            t = true;
        }
        finally
        {
            if (!(t))
            {
                @delete((void*)(d), (void*)(_Ptr));
            }
        }
    }

    /// <summary>
    /// Same forwarding, but for 752-byte re elements.
    /// </summary>
    internal static unsafe std.re* CopyRes(std.Block8Part23 _First, std.Block8Part23 _Last, std.re* _Dest, std.rf* _Al)
    {
        std._Nonscalar_ptr_iterator_tag d, t;
        d = t;
        return UninitializedCopy(_First, _Last, _Dest, _Al, d);
    }

    /// <summary>
    /// Same forwarding, but for FenQu records.
    /// </summary>
    internal static unsafe LBSmartLbg.SLBLGLbgFenQu* CopyFenQus(std.Block8Part15 _First, std.Block8Part15 _Last, LBSmartLbg.SLBLGLbgFenQu* _Dest, std.rl* _Al)
    {
        std._Nonscalar_ptr_iterator_tag d, t;
        d = t;
        return UninitializedCopy(_First, _Last, _Dest, _Al, d);
    }

    internal static unsafe LBSmartLbg.SLBLGLbgCompGeo* IdentityCompGeoAlt(LBSmartLbg.SLBLGLbgCompGeo* _Arg) => _Arg;

    /// <summary>
    /// Overload for a std.nf allocator, with the same guarded CopyCompGeo copy as the std.rt
    /// versions. A null _Ptr skips the copy and counts as success.
    /// </summary>
    internal static unsafe void ConstructCompGeoAt(std.nf* _Al, LBSmartLbg.SLBLGLbgCompGeo* _Ptr, LBSmartLbg.SLBLGLbgCompGeo* _V0)
    {
        LBSmartLbg.SLBLGLbgCompGeo* d = _Ptr;
        bool t = false;
        try
        {
            if ((long)(_Ptr) != 0L)
                CopyCompGeo(_Ptr, _V0);
            t = true;
        }
        finally
        {
            if (!(t))
            {
                @delete((void*)(d), (void*)(_Ptr));
            }
        }
    }
}
