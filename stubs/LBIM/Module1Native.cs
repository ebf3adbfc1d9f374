// Stands in for the native runtime and libraries that Module1's glue calls (the C++
// runtime, LBIM, LBSmartLbg, LBSmartFormat): opaque declarations and plain functions, so that the
// glue compiles. No job of the program runs through it.

using System;
using System.IO;
using System.Runtime.InteropServices;
using LBIM.GeometryModelResource;
using LBIM.GeometryPrimitiveResource;
using LBSmartLbg;

public struct CLBIMFormatString { }

public struct _SECURITY_ATTRIBUTES { }

namespace LBIM.ALGORITHM
{
    public struct SGeoUVCoord { }
}

namespace LBIM.GeometryModelResource
{
    public struct CLBIMMesh { }
    public struct CLBIMShell { }
    public struct CLBIMVisualShell { }
}

namespace LBIM.GeometryPrimitiveResource
{
    public struct CLBIMBoundArc { }
    public struct CLBIMCircle { }
    public struct CLBIMLineSegment { }
    public struct CLBIMPolyline3D { }
    public struct CLBIMPosition { }
    public struct CLBIMTransf { }
}

namespace LBSmartFormat
{
    public struct CLBFTFile { }
    public struct SLBFTGuid { }
}

namespace LBSmartLbg
{
    public struct ELBLGLbgGeoFeatureType { }
    public struct SLBLGLbgAttr { }
    public struct SLBLGLbgCompGeo { }
    public struct SLBLGLbgFenQu { }
    public struct SLBLGLbgGeo { }
    public struct SLBLGLbgGeoFeature { }
    public struct SLBLGLbgGeoImage { }
    public struct SLBLGLbgGeoImageStream { }
    public struct SLBLGLbgGeoPipe { }
    public struct SLBLGLbgGeoRelInclude { }
    public struct SLBLGLbgGeoText { }
    public struct SLBLGLbgGeoTrangle { }
}

namespace a
{
    public struct aad { }
    public struct aaf { }
    public struct aah { }
    public struct aal { }
    public struct al { }
}

namespace std
{
    public struct Block16Part07 { }
    public struct Block24Part03 { }
    public struct Block24Part06 { }
    public struct Block24Part16 { }
    public struct Block24Part24 { }
    public struct Block24Part33 { }
    public struct UVIterator { }
    public struct Block8Part03 { }
    public struct Block8Part04 { }
    public struct Block8Part05 { }
    public struct Block8Part06 { }
    public struct Block8Part07 { }
    public struct Block8Part08 { }
    public struct Block8Part09 { }
    public struct Block8Part10 { }
    public struct PositionCursor { }
    public struct Block8Part12 { }
    public struct Block8Part15 { }
    public struct Block8Part16 { }
    public struct Block8Part17 { }
    public struct Block8Part18 { }
    public struct Block8Part19 { }
    public struct Block8Part20 { }
    public struct Block8Part21 { }
    public struct IntCursor { }
    public struct Block8Part23 { }
    public struct Block8Part24 { }
    public struct Block8Part25 { }
    public struct PositionIterator { }
    public struct IntIterator { }
    public struct BoolWrapper { }
    public struct ByteAllocator { }
    public struct CursorBase { }
    public struct GeoPipeBuffer { }
    public struct GeoPipeVectorAlloc { }
    public struct IgnoreSink { }
    public struct IntVector { }
    public struct IntVectorBuffer { }
    public struct NarrowAllocator { }
    public struct NarrowAllocatorSource { }
    public struct WideString { }
    public struct NativeRecord01 { }
    public struct NativeRecord02 { }
    public struct NativeRecord04 { }
    public struct NativeRecord06 { }
    public struct NativeRecord08 { }
    public struct NativeRecord09 { }
    public struct NativeRecord12 { }
    public struct NativeRecord15 { }
    public struct GeoPipeVector { }
    public struct NativeRecord19 { }
    public struct NativeRecord25 { }
    public struct NativeRecord27 { }
    public struct PositionBuffer { }
    public struct PositionVector { }
    public struct ShellBuffer { }
    public struct ShellVector { }
    public struct ShellVectorAlloc { }
    public struct StringBuffer { }
    public struct StringRepHolder { }
    public struct UVBuffer { }
    public struct UVCoordVector { }
    public struct UVVector { }
    public struct WideAllocator { }
    public struct WideCursor { }
    public struct WideRep { }
    public struct _Container_base0 { }
    public struct _Ignore { }
    public struct _Iterator_base0 { }
    public struct _Iterator_base12 { }
    public struct _Nonscalar_ptr_iterator_tag { }
    public struct _Scalar_ptr_iterator_tag { }
    public struct abu { }
    public struct abv { }
    public struct acp { }
    public struct act { }
    public struct acu { }
    public struct afm { }
    public struct dy { }
    public struct error_category { }
    public struct error_code { }
    public struct error_condition { }
    public struct exception { }
    public struct exception_ptr { }
    public struct hg { }
    public struct ik { }
    public struct il { }
    public struct io { }
    public struct ios_base
    {
        public struct failure { }
    }
    public struct jy { }
    public struct le { }
    public struct lf { }
    public struct lh { }
    public struct lk { }
    public struct me { }
    public struct mg { }
    public struct ml { }
    public struct mu { }
    public struct mz { }
    public struct nb { }
    public struct nf { }
    public struct oz { }
    public struct pi { }
    public struct pm { }
    public struct pq { }
    public struct pv { }
    public struct pz { }
    public struct qd { }
    public struct qh { }
    public struct qn { }
    public struct qr { }
    public struct qw { }
    public struct ra { }
    public struct random_access_iterator_tag { }
    public struct re { }
    public struct rf { }
    public struct rk { }
    public struct rl { }
    public struct rt { }
    public struct runtime_error { }
    public struct system_error { }
    public struct tt { }
    public struct tu { }
    public struct ur { }
    public struct vb { }
    public struct vc { }
    public struct vy { }
}

internal partial class Module1
{
    internal static unsafe void* memmove(void* _Dst, void* _Src, ulong _Size)
    {
        // Through a copy, because the ranges may overlap.
        byte[] bytes = new byte[_Size];
        Marshal.Copy((IntPtr)_Src, bytes, 0, bytes.Length);
        Marshal.Copy(bytes, 0, (IntPtr)_Dst, bytes.Length);
        return _Dst;
    }

    /// <summary>
    /// Always returns _Count, and a failed write throws, unlike C fwrite, which reports failure by
    /// returning a smaller count; _Stream is a GCHandle to a FileStream, not a FILE pointer.
    /// </summary>
    internal static unsafe ulong fwrite(void* _Buffer, ulong _ElementSize, ulong _Count, long _Stream)
    {
        FileStream stream = (FileStream)GCHandle.FromIntPtr((IntPtr)_Stream).Target;
        using (UnmanagedMemoryStream source = new UnmanagedMemoryStream((byte*)_Buffer, (long)(_ElementSize * _Count)))
        {
            source.CopyTo(stream);
        }
        return _Count;
    }

    /// <summary>
    /// Always returns 0 and lets a bad seek throw, whereas C fseek returns nonzero on failure.
    /// </summary>
    internal static int fseek(long _Stream, int _Offset, int _Origin)
    {
        ((FileStream)GCHandle.FromIntPtr((IntPtr)_Stream).Target).Seek(_Offset, (SeekOrigin)_Origin);
        return 0;
    }

    /// <summary>
    /// A failure throws here, where C ftell returns -1.
    /// </summary>
    internal static int ftell(long _Stream)
    {
        return (int)((FileStream)GCHandle.FromIntPtr((IntPtr)_Stream).Target).Position;
    }

    internal static int fclose(ulong _Stream)
    {
        GCHandle handle = GCHandle.FromIntPtr((IntPtr)(long)_Stream);
        ((FileStream)handle.Target).Dispose();
        handle.Free();
        return 0;
    }

    internal static unsafe int CopyFileW(char* lpExistingFileName, char* lpNewFileName, int bFailIfExists)
    {
        string source = new string(lpExistingFileName);
        string target = new string(lpNewFileName);
        return Win32FileCall(true, () => File.Copy(source, target, bFailIfExists == 0));
    }

    internal static unsafe int DeleteFileW(char* lpFileName)
    {
        string path = new string(lpFileName);
        return Win32FileCall(File.Exists(path), () => File.Delete(path));
    }

    /// <summary>
    /// The security attributes are ignored, unlike Win32 CreateDirectoryW, which applies them to
    /// the new directory.
    /// </summary>
    internal static unsafe int CreateDirectoryW(char* lpPathName, _SECURITY_ATTRIBUTES* lpSecurityAttributes)
    {
        string path = new string(lpPathName);
        return Win32FileCall(!Directory.Exists(path), () => Directory.CreateDirectory(path));
    }

    /// <summary>
    /// 1 when the call may run and succeeds, else 0, as the Win32 file calls answer.
    /// </summary>
    private static int Win32FileCall(bool bMayRun, Action call)
    {
        if (!bMayRun)
        {
            return 0;
        }
        // Only I/O and access errors become 0; an invalid path lets ArgumentException or a similar
        // exception escape. No error code is set for GetLastError, unlike the Win32 calls, which
        // return 0 and set the thread's last error.
        try
        {
            call();
            return 1;
        }
        catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
        {
            return 0;
        }
    }

    internal static unsafe void* @new(ulong _Size)
    {
        return (void*)Marshal.AllocHGlobal((IntPtr)(long)_Size);
    }

    internal static unsafe void delete(void* _Block)
    {
        Marshal.FreeHGlobal((IntPtr)_Block);
    }

    internal static void ThrowBadAlloc()
    {
        throw new OutOfMemoryException();
    }

    /// <summary>
    /// Copies nothing and returns _Dest unchanged, unlike std::uninitialized_copy, which constructs
    /// each element of [_First, _Last) at _Dest and returns the end of the copied range.
    /// </summary>
    internal static unsafe T* UninitializedCopy<TIter, T>(TIter _First, TIter _Last, T* _Dest, void* _Al, std._Nonscalar_ptr_iterator_tag _Cat)
        where TIter : unmanaged
        where T : unmanaged
    {
        return _Dest;
    }

    internal static unsafe char** UninitializedCopy<TIter>(TIter _First, TIter _Last, char** _Dest, void* _Al, std._Nonscalar_ptr_iterator_tag _Cat)
        where TIter : unmanaged
    {
        return _Dest;
    }

    internal static unsafe void __ExceptionPtrCopy(void* _Dest, void* _Src)
    {
    }

    internal static unsafe void DestroyException(std.exception* _This)
    {
    }

    internal static unsafe void ReportWithMessage(std.WideString* strSource)
    {
    }

    internal static unsafe void TidyWideString(std.WideString* _This, bool _Built, ulong _Newsize)
    {
    }

    internal static unsafe void TidyStringBuffer(std.StringBuffer* _This, bool _Built, ulong _Newsize)
    {
    }

    internal static unsafe void MoveWideString(std.WideString* _This, std.WideString* _Right)
    {
    }

    internal static unsafe std.WideString* AssignWideStringRange(std.WideString* _This, std.WideString* _Right, ulong _Roff, ulong _Count)
    {
        return _This;
    }

    internal static unsafe std.WideString* InsertWideString(std.WideString* _This, std.WideString* _Right, ulong _Roff, ulong _Count)
    {
        return _This;
    }

    internal static unsafe int CompareWideString(std.WideString* _Left, char* _Right)
    {
        return 0;
    }

    internal static unsafe bool IsWideStringEqual(std.WideString* _Left, std.WideString* _Right)
    {
        return false;
    }

    internal static unsafe void TidyIntVector(std.NativeRecord25* _This)
    {
    }

    internal static unsafe void TidyPositionVector(std.NativeRecord08* _This)
    {
    }

    internal static unsafe void TidyUVCoordVector(std.UVCoordVector* _This)
    {
    }

    internal static unsafe void DestroyIl(std.il* _This, uint _Flags)
    {
    }

    internal static unsafe void DestructShell(CLBIMShell* _This)
    {
    }

    internal static unsafe void CopyConstructPosition(CLBIMPosition* _Ptr, CLBIMPosition* _Val)
    {
    }

    internal static unsafe void CopyConstructShell(CLBIMShell* _Ptr, CLBIMShell* _Val)
    {
    }

    internal static unsafe void AssignMesh(CLBIMMesh* _Ptr, CLBIMMesh* _Val)
    {
    }

    internal static unsafe void CopyCompGeo(SLBLGLbgCompGeo* _Ptr, SLBLGLbgCompGeo* _Val)
    {
    }

    internal static unsafe void CopyGeoRelInclude(SLBLGLbgGeoRelInclude* _Ptr, SLBLGLbgGeoRelInclude* _Val)
    {
    }

    internal static unsafe void CopyGeoText(SLBLGLbgGeoText* _Ptr, SLBLGLbgGeoText* _Val)
    {
    }

    internal static unsafe int ConvertFacedSolid(TeklaDataExport.CComponentElement Element, SLBLGLbgGeo* sGeo, CLBIMTransf* pTrans)
    {
        return 0;
    }

    internal static unsafe int ConvertUnfacedSolid(TeklaDataExport.CComponentElement Element, SLBLGLbgGeo* sGeo, CLBIMTransf* pTrans)
    {
        return 0;
    }

    internal static unsafe void ConstructPosition(CLBIMPosition* _Ptr, CLBIMPosition* _Val = null)
    {
    }

    internal static unsafe void DestructPosition(CLBIMPosition* _Ptr)
    {
    }

    internal static unsafe void DestructBlockSaver(CLBLGBlockSaver* _This)
    {
    }

    internal static unsafe void DestructPositionVector(std.NativeRecord08* _This)
    {
    }

    internal static unsafe void UninitializedDefaultFill(CLBIMPosition* _First, ulong _Count, std.PositionBuffer* _Al, void* _Unused, std._Nonscalar_ptr_iterator_tag _Cat)
    {
    }

    /// <summary>
    /// This and the next two overloads copy nothing and return _First, rather than the end of the
    /// destination range that std::uninitialized_copy returns.
    /// </summary>
    internal static unsafe CLBIMPosition* UninitializedCopy(CLBIMPosition* _First, CLBIMPosition* _Last, CLBIMPosition* _Dest, std.PositionBuffer* _Al, void* _Unused, std._Nonscalar_ptr_iterator_tag _Cat)
    {
        return _First;
    }

    internal static unsafe CLBIMShell* UninitializedCopy(CLBIMShell* _First, CLBIMShell* _Last, CLBIMShell* _Dest, std.ShellBuffer* _Al, void* _Unused, std._Nonscalar_ptr_iterator_tag _Cat)
    {
        return _First;
    }

    internal static unsafe SLBLGLbgGeoPipe* UninitializedCopy(SLBLGLbgGeoPipe* _First, SLBLGLbgGeoPipe* _Last, SLBLGLbgGeoPipe* _Dest, std.GeoPipeBuffer* _Al, void* _Unused, std._Nonscalar_ptr_iterator_tag _Cat)
    {
        return _First;
    }

    internal static unsafe void gop(CLBIMPosition* _First, CLBIMPosition* _Mid, CLBIMPosition* _Last, void* _Unused1, void* _Unused2)
    {
    }

    internal static unsafe void Swap(CLBIMPosition* _Left, CLBIMPosition* _Right)
    {
    }

    internal static unsafe void ConstructGuid(LBSmartFormat.SLBFTGuid* _This, std.WideString* strGuid)
    {
    }

    internal static unsafe void gwn(std.lk* _This)
    {
    }

    internal static unsafe void DestructStream(std.NativeRecord12* _This)
    {
    }

    internal static unsafe void DestructHandle(std.NativeRecord27* _This)
    {
    }

    internal static unsafe void DestructHandle(std.NativeRecord09* _This)
    {
    }

    internal static unsafe void DestructHandle(std.NativeRecord15* _This)
    {
    }

    internal static unsafe void DestructHandle(std.io* _This)
    {
    }

    internal static unsafe void DestructHandle(std.NativeRecord19* _This)
    {
    }

    internal static unsafe void DestructHandle(std.NativeRecord04* _This)
    {
    }

    internal static unsafe void DestructHandle(std.NativeRecord01* _This)
    {
    }

    internal static unsafe void DestructHandle(std.NativeRecord06* _This)
    {
    }

    internal static unsafe void DestructHandle(std.NativeRecord02* _This)
    {
    }
}
