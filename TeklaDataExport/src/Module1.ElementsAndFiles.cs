/*
 * Provides low-level helpers for native buffers of positions, shells, UV coordinates, integers and
 * geo pipes, plus thin wrappers over C file calls and stream and handle teardown. Allocation
 * helpers return null without allocating for a zero count. Otherwise they check count against the
 * largest value whose byte size fits in a ulong, then call @new, and call ThrowBadAlloc on an
 * oversized count or a null result. Guarded constructors build one element in place and run delete
 * only when the constructor throws; Destroy helpers run the element's destructor, and Release
 * helpers also free the memory when bit 0 of flags is set. Iterators and cursors hold a raw
 * pointer in their first 8 bytes that is advanced, compared and differenced by the element stride:
 * 24 bytes per position, 12 per UV coordinate. File helpers read the C FILE handle from the first
 * 8 bytes of the file object.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Copy-constructs a shell at _Ptr from _V0 through CopyConstructShell. A null _Ptr skips
	/// construction but still counts as success, so nothing is freed. If CopyConstructShell throws,
	/// constructed stays false and the finally block calls delete, passing the same address twice
	/// before the exception propagates. allocator is not read.
	/// </summary>
	internal static unsafe void ConstructShellGuarded(std.ShellBuffer* allocator, LBIM.GeometryModelResource.CLBIMShell* _Ptr, LBIM.GeometryModelResource.CLBIMShell* _V0)
	{
		LBIM.GeometryModelResource.CLBIMShell* value = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				CopyConstructShell(_Ptr, _V0);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)value, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Returns _Val unchanged.
	/// </summary>
	internal static unsafe LBSmartLbg.SLBLGLbgGeoPipe* PassThroughGeoPipe(LBSmartLbg.SLBLGLbgGeoPipe* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Default-constructs _Count positions starting at _First by passing them to
	/// UninitializedDefaultFill with a nonscalar tag and a null fourth argument.
	/// </summary>
	internal static unsafe void FillPositionsDefault(LBIM.GeometryPrimitiveResource.CLBIMPosition* _First, ulong _Count, std.PositionBuffer* _Al)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		UninitializedDefaultFill(_First, _Count, _Al, null, tag);
	}

	/// <summary>
	/// The body is empty, so no per-element teardown is run over the UV range.
	/// </summary>
	internal static unsafe void DestroyUvRange(LBIM.ALGORITHM.SGeoUVCoord* _First, LBIM.ALGORITHM.SGeoUVCoord* _Last, std.UVBuffer* _Al)
	{
	}

	/// <summary>
	/// The body is empty, so nothing is done for the int range.
	/// </summary>
	internal static unsafe void DestroyIntRange(int* _First, int* _Last, std.IntVectorBuffer* _Al)
	{
	}

	/// <summary>
	/// Positions take 24 bytes each. 768614336404564650 is floor((2^64 - 1) / 24), so any larger
	/// count would make _Count * 24 wrap around. At the limit itself the product is
	/// 18446744073709551600 bytes.
	/// </summary>
	internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMPosition* AllocatePositions(ulong _Count, LBIM.GeometryPrimitiveResource.CLBIMPosition* unused)
	{
		void* value = null;
		if (_Count != 0UL)
		{
			if (768614336404564650UL < _Count)
			{
				ThrowBadAlloc();
				return null;
			}
			value = @new(_Count * 24UL);
			if (value == null)
			{
				// A null result from @new is handled the same way as an oversized count.
				ThrowBadAlloc();
				return null;
			}
		}
		return (LBIM.GeometryPrimitiveResource.CLBIMPosition*)value;
	}

	/// <summary>
	/// Uses a 4-byte stride. 4611686018427387903 * 4 = 18446744073709551612, the largest multiple
	/// of 4 that fits in a ulong, so one more element would overflow the size.
	/// </summary>
	internal static unsafe int* AllocateInts(ulong _Count, int* unused)
	{
		void* value = null;
		if (_Count != 0UL)
		{
			if (4611686018427387903UL < _Count)
			{
				ThrowBadAlloc();
				return null;
			}
			value = @new(_Count * 4UL);
			if (value == null)
			{
				ThrowBadAlloc();
				return null;
			}
		}
		return (int*)value;
	}

	/// <summary>
	/// Uses a 16-byte stride. 1152921504606846975 * 16 = 18446744073709551600, so the
	/// multiplication below cannot wrap for any accepted count.
	/// </summary>
	internal static unsafe LBIM.GeometryModelResource.CLBIMShell* AllocateShells(ulong _Count, LBIM.GeometryModelResource.CLBIMShell* unused)
	{
		void* value = null;
		if (_Count != 0UL)
		{
			if (1152921504606846975UL < _Count)
			{
				ThrowBadAlloc();
				return null;
			}
			value = @new(_Count * 16UL);
			if (value == null)
			{
				ThrowBadAlloc();
				return null;
			}
		}
		return (LBIM.GeometryModelResource.CLBIMShell*)value;
	}

	internal static unsafe LBSmartLbg.SLBLGLbgGeoPipe* AllocateGeoPipes(ulong _Count, LBSmartLbg.SLBLGLbgGeoPipe* unused)
	{
		void* value = null;
		if (_Count != 0UL)
		{
			if (461168601842738790UL < _Count)
			{
				ThrowBadAlloc();
				return null;
			}
			value = @new(_Count * 40UL);
			if (value == null)
			{
				ThrowBadAlloc();
				return null;
			}
		}
		return (LBSmartLbg.SLBLGLbgGeoPipe*)value;
	}

	/// <summary>
	/// Returns the tag pointer unchanged; the iterator argument is ignored.
	/// </summary>
	internal static unsafe std.random_access_iterator_tag* PassThroughIterator(std.random_access_iterator_tag* value, std.PositionIterator* unused)
	{
		return value;
	}

	/// <summary>
	/// Copy-constructs a position at _Ptr from _V0, with the same guard as the shell version.
	/// delete runs only if ConstructPosition throws, and a null _Ptr is treated as success.
	/// </summary>
	internal static unsafe void ConstructPositionGuarded(std.PositionVector* _Al, LBIM.GeometryPrimitiveResource.CLBIMPosition* _Ptr, LBIM.GeometryPrimitiveResource.CLBIMPosition* _V0)
	{
		LBIM.GeometryPrimitiveResource.CLBIMPosition* value = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				ConstructPosition(_Ptr, _V0);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)value, (void*)_Ptr);
			}
		}
	}

	internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMPosition* PassThroughPosition(LBIM.GeometryPrimitiveResource.CLBIMPosition* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Identical to ConstructPositionGuarded above; _Al is not read.
	/// </summary>
	internal static unsafe void ConstructPositionGuarded2(std.PositionVector* _Al, LBIM.GeometryPrimitiveResource.CLBIMPosition* _Ptr, LBIM.GeometryPrimitiveResource.CLBIMPosition* _V0)
	{
		LBIM.GeometryPrimitiveResource.CLBIMPosition* value = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				ConstructPosition(_Ptr, _V0);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)value, (void*)_Ptr);
			}
		}
	}

	internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMPosition* PassThroughPosition2(LBIM.GeometryPrimitiveResource.CLBIMPosition* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Identical guarded copy-construction of one position; the allocator argument plays no part.
	/// </summary>
	internal static unsafe void ConstructPositionGuarded3(std.PositionVector* _Al, LBIM.GeometryPrimitiveResource.CLBIMPosition* _Ptr, LBIM.GeometryPrimitiveResource.CLBIMPosition* _V0)
	{
		LBIM.GeometryPrimitiveResource.CLBIMPosition* value = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				ConstructPosition(_Ptr, _V0);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)value, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Returns _Arg unchanged.
	/// </summary>
	internal static unsafe LBIM.GeometryModelResource.CLBIMShell* PassThroughShell(LBIM.GeometryModelResource.CLBIMShell* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Overload taking a vector allocator, with the same body as the ShellBuffer version.
	/// CopyConstructShell is called only for a non-null _Ptr.
	/// </summary>
	internal static unsafe void ConstructShellGuarded(std.ShellVectorAlloc* _Al, LBIM.GeometryModelResource.CLBIMShell* _Ptr, LBIM.GeometryModelResource.CLBIMShell* _V0)
	{
		LBIM.GeometryModelResource.CLBIMShell* value = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				CopyConstructShell(_Ptr, _V0);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)value, (void*)_Ptr);
			}
		}
	}

	internal static unsafe LBIM.GeometryModelResource.CLBIMShell* PassThroughShell2(LBIM.GeometryModelResource.CLBIMShell* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same guarded shell copy as ConstructShellGuarded; delete runs only on an exception.
	/// </summary>
	internal static unsafe void ConstructShellGuarded2(std.ShellVectorAlloc* _Al, LBIM.GeometryModelResource.CLBIMShell* _Ptr, LBIM.GeometryModelResource.CLBIMShell* _V0)
	{
		LBIM.GeometryModelResource.CLBIMShell* value = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				CopyConstructShell(_Ptr, _V0);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)value, (void*)_Ptr);
			}
		}
	}

	internal static unsafe LBSmartLbg.SLBLGLbgGeoPipe* PassThroughGeoPipe2(LBSmartLbg.SLBLGLbgGeoPipe* _Arg)
	{
		return _Arg;
	}

	internal static unsafe LBSmartLbg.SLBLGLbgGeoPipe* PassThroughGeoPipe3(LBSmartLbg.SLBLGLbgGeoPipe* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Ignores its argument and always returns null.
	/// </summary>
	internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMPosition* NullPosition(LBIM.GeometryPrimitiveResource.CLBIMPosition* unused)
	{
		return null;
	}

	/// <summary>
	/// Returns a default-valued tag. Neither pointer is read, so null or empty ranges give the same
	/// result.
	/// </summary>
	internal static unsafe std._Nonscalar_ptr_iterator_tag DefaultNonscalarTag(LBIM.GeometryPrimitiveResource.CLBIMPosition* first, LBIM.GeometryPrimitiveResource.CLBIMPosition* second)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	internal static unsafe int* NullInt(int* unused)
	{
		return null;
	}

	/// <summary>
	/// Scalar-tag counterpart for int pointers; the pointers are not read.
	/// </summary>
	internal static unsafe std._Scalar_ptr_iterator_tag DefaultScalarTag(int* first, int* second)
	{
		return default(std._Scalar_ptr_iterator_tag);
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag DefaultNonscalarTag(LBIM.GeometryModelResource.CLBIMShell* first, LBIM.GeometryModelResource.CLBIMShell* second)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag DefaultNonscalarTag(LBIM.ALGORITHM.SGeoUVCoord* first, LBIM.ALGORITHM.SGeoUVCoord* second)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Tagged overload with an empty body; the tag changes nothing.
	/// </summary>
	internal static unsafe void DestroyUvRange(LBIM.ALGORITHM.SGeoUVCoord* _First, LBIM.ALGORITHM.SGeoUVCoord* _Last, std.UVBuffer* _Al, std._Nonscalar_ptr_iterator_tag tag)
	{
	}

	/// <summary>
	/// Copies the positions in [_First, _Last) into uninitialized storage at _Dest via
	/// UninitializedCopy and returns its result as is.
	/// </summary>
	internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMPosition* CopyPositions(LBIM.GeometryPrimitiveResource.CLBIMPosition* _First, LBIM.GeometryPrimitiveResource.CLBIMPosition* _Last, LBIM.GeometryPrimitiveResource.CLBIMPosition* _Dest, std.PositionBuffer* _Al)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedCopy(_First, _Last, _Dest, _Al, null, tag);
	}

	/// <summary>
	/// Empty tagged overload; ints get no per-element teardown.
	/// </summary>
	internal static unsafe void DestroyIntRange(int* _First, int* _Last, std.IntVectorBuffer* _Al, std._Scalar_ptr_iterator_tag tag)
	{
	}

	/// <summary>
	/// Shell counterpart of CopyPositions, with the same nonscalar tag and null fourth argument.
	/// </summary>
	internal static unsafe LBIM.GeometryModelResource.CLBIMShell* CopyShells(LBIM.GeometryModelResource.CLBIMShell* _First, LBIM.GeometryModelResource.CLBIMShell* _Last, LBIM.GeometryModelResource.CLBIMShell* _Dest, std.ShellBuffer* _Al)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedCopy(_First, _Last, _Dest, _Al, null, tag);
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag DefaultNonscalarTag(LBSmartLbg.SLBLGLbgGeoPipe* first, LBSmartLbg.SLBLGLbgGeoPipe* second)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Geo pipe counterpart; the result of UninitializedCopy is returned unchanged.
	/// </summary>
	internal static unsafe LBSmartLbg.SLBLGLbgGeoPipe* CopyGeoPipes(LBSmartLbg.SLBLGLbgGeoPipe* _First, LBSmartLbg.SLBLGLbgGeoPipe* _Last, LBSmartLbg.SLBLGLbgGeoPipe* _Dest, std.GeoPipeBuffer* _Al)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedCopy(_First, _Last, _Dest, _Al, null, tag);
	}

	/// <summary>
	/// Same guarded copy-construction of one position from _Val.
	/// </summary>
	internal static unsafe void ConstructPositionGuarded4(std.PositionVector* allocator, LBIM.GeometryPrimitiveResource.CLBIMPosition* _Ptr, LBIM.GeometryPrimitiveResource.CLBIMPosition* _Val)
	{
		LBIM.GeometryPrimitiveResource.CLBIMPosition* value = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				ConstructPosition(_Ptr, _Val);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)value, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Default-constructs one position through the one-argument ConstructPosition, again freeing
	/// only when the constructor throws.
	/// </summary>
	internal static unsafe void ConstructPositionGuarded(std.PositionBuffer* allocator, LBIM.GeometryPrimitiveResource.CLBIMPosition* _Ptr)
	{
		LBIM.GeometryPrimitiveResource.CLBIMPosition* value = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				ConstructPosition(_Ptr);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)value, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Another copy of the guarded shell constructor; allocator is not used.
	/// </summary>
	internal static unsafe void ConstructShellGuarded3(std.ShellVectorAlloc* allocator, LBIM.GeometryModelResource.CLBIMShell* _Ptr, LBIM.GeometryModelResource.CLBIMShell* _Val)
	{
		LBIM.GeometryModelResource.CLBIMShell* value = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				CopyConstructShell(_Ptr, _Val);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)value, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Copies nothing and returns target; source is not read.
	/// </summary>
	internal static unsafe std.PositionBuffer* CopyAssignAllocator(std.PositionBuffer* source, std.PositionBuffer* target)
	{
		return target;
	}

	/// <summary>
	/// Copies the first 8 bytes of the vector into the iterator, so the iterator holds whatever
	/// pointer the vector keeps at offset 0.
	/// </summary>
	internal static unsafe std.UVIterator* CopyHandle(std.UVCoordVector* source, std.UVIterator* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static unsafe std.UVBuffer* CopyAssignAllocator(std.UVBuffer* source, std.UVBuffer* target)
	{
		return target;
	}

	internal static unsafe std.PositionBuffer* AssignAllocatorFrom(std.PositionBuffer* allocator, std.PositionVector* _Right)
	{
		return allocator;
	}

	internal static unsafe std.PositionVector* AllocatorSelf2(std.PositionVector* allocator, std.PositionVector* _Al)
	{
		return allocator;
	}

	/// <summary>
	/// Returns the same cap that AllocateUvCoords enforces, floor((2^64 - 1) / 12); the vector is
	/// not read.
	/// </summary>
	internal static unsafe ulong MaxUvCount(std.UVCoordVector* vector)
	{
		return 1537228672809129301UL;
	}

	internal static unsafe std.UVBuffer* AssignAllocatorFrom(std.UVBuffer* allocator, std.UVVector* _Right)
	{
		return allocator;
	}

	/// <summary>
	/// Uses a 12-byte stride. 1537228672809129301 * 12 = 18446744073709551612, which fits in a
	/// ulong, so the size cannot overflow. allocator is not read.
	/// </summary>
	internal static unsafe LBIM.ALGORITHM.SGeoUVCoord* AllocateUvCoords(std.UVBuffer* allocator, ulong _Count)
	{
		void* value = null;
		if (_Count != 0UL)
		{
			if (1537228672809129301UL < _Count)
			{
				ThrowBadAlloc();
				return null;
			}
			value = @new(_Count * 12UL);
			if (value == null)
			{
				ThrowBadAlloc();
				return null;
			}
		}
		return (LBIM.ALGORITHM.SGeoUVCoord*)value;
	}

	internal static unsafe std.UVVector* AllocatorSelf2(std.UVVector* allocator, std.UVVector* _Al)
	{
		return allocator;
	}

	/// <summary>
	/// Stores _Parg as the iterator's raw pointer. _Pvector is ignored, so the iterator keeps no
	/// link back to its container.
	/// </summary>
	internal static unsafe std.UVIterator* InitUvIterator(std.UVIterator* iterator, LBIM.ALGORITHM.SGeoUVCoord* _Parg, std._Container_base0* _Pvector)
	{
		*(long*)iterator = (long)_Parg;
		return iterator;
	}

	/// <summary>
	/// Returns target without copying anything from source.
	/// </summary>
	internal static unsafe std.PositionVector* CopyAssignAllocator(std.PositionVector* source, std.PositionVector* target)
	{
		return target;
	}

	internal static unsafe std.PositionVector* AllocatorSelf(std.PositionVector* allocator, std.PositionVector* other)
	{
		return allocator;
	}

	internal static unsafe std.UVVector* CopyAssignAllocator(std.UVVector* source, std.UVVector* target)
	{
		return target;
	}

	internal static unsafe std.UVVector* AllocatorSelf(std.UVVector* allocator, std.UVVector* other)
	{
		return allocator;
	}

	/// <summary>
	/// Same allocation logic as the other AllocateUvCoords overloads.
	/// </summary>
	internal static unsafe LBIM.ALGORITHM.SGeoUVCoord* AllocateUvCoords(std.UVVector* allocator, ulong _Count)
	{
		void* value = null;
		if (_Count != 0UL)
		{
			if (1537228672809129301UL < _Count)
			{
				ThrowBadAlloc();
				return null;
			}
			value = @new(_Count * 12UL);
			if (value == null)
			{
				ThrowBadAlloc();
				return null;
			}
		}
		return (LBIM.ALGORITHM.SGeoUVCoord*)value;
	}

	/// <summary>
	/// Returns a constant; the same cap appears in every MaxUvCount overload.
	/// </summary>
	internal static unsafe ulong MaxUvCount(std.UVBuffer* allocator)
	{
		return 1537228672809129301UL;
	}

	internal static unsafe ulong MaxUvCount(std.UVVector* _Al)
	{
		return 1537228672809129301UL;
	}

	internal static unsafe ulong MaxUvCount2(std.UVVector* allocator)
	{
		return 1537228672809129301UL;
	}

	/// <summary>
	/// Guarded position copy, the same as ConstructPositionGuarded.
	/// </summary>
	internal static unsafe void ConstructPositionGuarded5(std.PositionVector* allocator, LBIM.GeometryPrimitiveResource.CLBIMPosition* _Ptr, LBIM.GeometryPrimitiveResource.CLBIMPosition* _V0)
	{
		LBIM.GeometryPrimitiveResource.CLBIMPosition* value = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				ConstructPosition(_Ptr, _V0);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)value, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Guarded position copy; delete runs only if ConstructPosition throws.
	/// </summary>
	internal static unsafe void ConstructPositionGuarded6(std.PositionVector* allocator, LBIM.GeometryPrimitiveResource.CLBIMPosition* _Ptr, LBIM.GeometryPrimitiveResource.CLBIMPosition* _V0)
	{
		LBIM.GeometryPrimitiveResource.CLBIMPosition* value = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				ConstructPosition(_Ptr, _V0);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)value, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Guarded shell copy, the same as ConstructShellGuarded.
	/// </summary>
	internal static unsafe void ConstructShellGuarded4(std.ShellVectorAlloc* allocator, LBIM.GeometryModelResource.CLBIMShell* _Ptr, LBIM.GeometryModelResource.CLBIMShell* _V0)
	{
		LBIM.GeometryModelResource.CLBIMShell* value = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				CopyConstructShell(_Ptr, _V0);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)value, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Runs the position destructor only; the memory stays allocated and is the caller's to free.
	/// </summary>
	internal static unsafe void DestroyPosition(std.PositionBuffer* allocator, LBIM.GeometryPrimitiveResource.CLBIMPosition* _Ptr)
	{
		DestructPosition(_Ptr);
	}

	/// <summary>
	/// Runs DestructShell without freeing the storage.
	/// </summary>
	internal static unsafe void DestroyShell(std.ShellBuffer* allocator, LBIM.GeometryModelResource.CLBIMShell* _Ptr)
	{
		DestructShell(_Ptr);
	}

	/// <summary>
	/// The body is empty: UV coordinates get no destructor call.
	/// </summary>
	internal static unsafe void DestroyUv(std.UVBuffer* allocator, LBIM.ALGORITHM.SGeoUVCoord* _Ptr)
	{
	}

	internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMPosition* PassThroughPosition3(LBIM.GeometryPrimitiveResource.CLBIMPosition* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Always returns null.
	/// </summary>
	internal static unsafe LBIM.GeometryModelResource.CLBIMShell* NullShell(LBIM.GeometryModelResource.CLBIMShell* unused)
	{
		return null;
	}

	/// <summary>
	/// Treats the geo pipe's storage as a NativeRecord08 and runs DestructPositionVector on it, so
	/// that call is all the teardown a pipe gets; the memory is not freed.
	/// </summary>
	internal static unsafe void DestroyGeoPipe(std.GeoPipeBuffer* allocator, LBSmartLbg.SLBLGLbgGeoPipe* _Ptr)
	{
		DestructPositionVector((std.NativeRecord08*)_Ptr);
	}

	internal static unsafe LBSmartLbg.SLBLGLbgGeoPipe* NullGeoPipe(LBSmartLbg.SLBLGLbgGeoPipe* unused)
	{
		return null;
	}

	/// <summary>
	/// Default-constructs one position under the same throw-only cleanup.
	/// </summary>
	internal static unsafe void InitPositionGuarded2(std.PositionVector* _Al, LBIM.GeometryPrimitiveResource.CLBIMPosition* _Ptr)
	{
		LBIM.GeometryPrimitiveResource.CLBIMPosition* value = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				ConstructPosition(_Ptr);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)value, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// A third AllocateUvCoords overload with the same limit, the same zero handling and the same
	/// bad-alloc path.
	/// </summary>
	internal static unsafe LBIM.ALGORITHM.SGeoUVCoord* AllocateUvCoords(ulong _Count, LBIM.ALGORITHM.SGeoUVCoord* unused)
	{
		void* value = null;
		if (_Count != 0UL)
		{
			if (1537228672809129301UL < _Count)
			{
				ThrowBadAlloc();
				return null;
			}
			value = @new(_Count * 12UL);
			if (value == null)
			{
				ThrowBadAlloc();
				return null;
			}
		}
		return (LBIM.ALGORITHM.SGeoUVCoord*)value;
	}

	/// <summary>
	/// Same as InitPositionGuarded2.
	/// </summary>
	internal static unsafe void InitPositionGuarded(std.PositionVector* allocator, LBIM.GeometryPrimitiveResource.CLBIMPosition* _Ptr)
	{
		LBIM.GeometryPrimitiveResource.CLBIMPosition* value = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				ConstructPosition(_Ptr);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)value, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Takes cursors by value and copies the range they bound into _Dest through the cursor
	/// overload of UninitializedCopy.
	/// </summary>
	internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMPosition* CopyPositionsForward(std.PositionCursor _First, std.PositionCursor _Last, LBIM.GeometryPrimitiveResource.CLBIMPosition* _Dest, std.PositionBuffer* _Al)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedCopy(_First, _Last, _Dest, _Al, tag);
	}

	internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMPosition* PassThroughPosition4(LBIM.GeometryPrimitiveResource.CLBIMPosition* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Returns the tag pointer unchanged.
	/// </summary>
	internal static unsafe std.random_access_iterator_tag* PassThroughIterator(std.random_access_iterator_tag* value, LBIM.GeometryPrimitiveResource.CLBIMPosition** unused)
	{
		return value;
	}

	/// <summary>
	/// Forwards the three bounds to gop with two null arguments; the tag is not passed on.
	/// </summary>
	internal static unsafe void SortPositions(LBIM.GeometryPrimitiveResource.CLBIMPosition* _First, LBIM.GeometryPrimitiveResource.CLBIMPosition* _Mid, LBIM.GeometryPrimitiveResource.CLBIMPosition* _Last, std.random_access_iterator_tag tag)
	{
		gop(_First, _Mid, _Last, null, null);
	}

	/// <summary>
	/// Moves the stored pointer by _Off * 24 bytes, so _Off = 2 adds 48 and a negative offset moves
	/// backward. There is no bounds check.
	/// </summary>
	internal static unsafe void AdvancePositionIterator(LBIM.GeometryPrimitiveResource.CLBIMPosition** _Where, long _Off)
	{
		*(long*)_Where = *(long*)_Where + _Off * 24L;
	}

	/// <summary>
	/// Iterator-range overload of the position copy.
	/// </summary>
	internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMPosition* CopyPositions(std.PositionIterator _First, std.PositionIterator _Last, LBIM.GeometryPrimitiveResource.CLBIMPosition* _Dest, std.PositionBuffer* _Al)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedCopy(_First, _Last, _Dest, _Al, tag);
	}

	/// <summary>
	/// Runs the destructor without freeing the storage.
	/// </summary>
	internal static unsafe void DestroyPosition(std.PositionVector* _Al, LBIM.GeometryPrimitiveResource.CLBIMPosition* _Ptr)
	{
		DestructPosition(_Ptr);
	}

	internal static unsafe void DestroyShell(std.ShellVectorAlloc* _Al, LBIM.GeometryModelResource.CLBIMShell* _Ptr)
	{
		DestructShell(_Ptr);
	}

	/// <summary>
	/// The body is empty.
	/// </summary>
	internal static unsafe void DestroyUv(std.UVVector* _Al, LBIM.ALGORITHM.SGeoUVCoord* _Ptr)
	{
	}

	internal static unsafe void ConstructShellGuarded2(std.ShellBuffer* allocator, LBIM.GeometryModelResource.CLBIMShell* _Ptr, LBIM.GeometryModelResource.CLBIMShell* _V0)
	{
		LBIM.GeometryModelResource.CLBIMShell* value = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				CopyConstructShell(_Ptr, _V0);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)value, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Same teardown as DestroyGeoPipe, for the vector allocator.
	/// </summary>
	internal static unsafe void DestroyGeoPipe(std.GeoPipeVectorAlloc* _Al, LBSmartLbg.SLBLGLbgGeoPipe* _Ptr)
	{
		DestructPositionVector((std.NativeRecord08*)_Ptr);
	}

	/// <summary>
	/// Copies UV coordinates between iterators into raw storage at _Dest through UninitializedCopy.
	/// </summary>
	internal static unsafe LBIM.ALGORITHM.SGeoUVCoord* CopyUvCoords(std.UVIterator _First, std.UVIterator _Last, LBIM.ALGORITHM.SGeoUVCoord* _Dest, std.UVBuffer* _Al)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedCopy(_First, _Last, _Dest, _Al, tag);
	}

	/// <summary>
	/// Divides the byte distance by the 24-byte stride: pointers 72 bytes apart give 3, and a _Left
	/// below _Right gives a negative count. Integer division truncates, so the pointers must lie a
	/// whole number of elements apart.
	/// </summary>
	internal static unsafe long PositionIteratorDistance(std.PositionIterator* _Left, std.PositionCursor* _Right)
	{
		return (*(long*)_Left - *(long*)_Right) / 24L;
	}

	/// <summary>
	/// Cursor-to-cursor version of PositionIteratorDistance, with the same sign and truncation
	/// behavior.
	/// </summary>
	internal static unsafe long PositionCursorDistance(std.PositionCursor* _Left, std.PositionCursor* _Right)
	{
		// The divisor is 24 bytes, the position stride.
		return (*(long*)_Left - *(long*)_Right) / 24L;
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag DefaultNonscalarTag(std.PositionCursor* iterator, LBIM.GeometryPrimitiveResource.CLBIMPosition** pointer)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Always returns null; the argument is ignored.
	/// </summary>
	internal static unsafe long* NullPositionPtr(LBIM.GeometryPrimitiveResource.CLBIMPosition* unused)
	{
		return null;
	}

	/// <summary>
	/// Same byte arithmetic as the untagged overload; the tag is ignored.
	/// </summary>
	internal static unsafe void AdvancePositionIterator(LBIM.GeometryPrimitiveResource.CLBIMPosition** _Where, long _Off, std.random_access_iterator_tag tag)
	{
		*(long*)_Where = *(long*)_Where + _Off * 24L;
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag DefaultNonscalarTag(std.PositionIterator* iterator, LBIM.GeometryPrimitiveResource.CLBIMPosition** pointer)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Destructs without freeing.
	/// </summary>
	internal static unsafe void DestroyPosition2(std.PositionVector* allocator, LBIM.GeometryPrimitiveResource.CLBIMPosition* _Ptr)
	{
		DestructPosition(_Ptr);
	}

	internal static unsafe void DestroyShell2(std.ShellVectorAlloc* allocator, LBIM.GeometryModelResource.CLBIMShell* _Ptr)
	{
		DestructShell(_Ptr);
	}

	/// <summary>
	/// The body is empty.
	/// </summary>
	internal static unsafe void DestroyUv2(std.UVVector* allocator, LBIM.ALGORITHM.SGeoUVCoord* _Ptr)
	{
	}

	internal static unsafe LBIM.GeometryModelResource.CLBIMShell* PassThroughShell3(LBIM.GeometryModelResource.CLBIMShell* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Guarded shell copy; a null _Ptr makes it a no-op.
	/// </summary>
	internal static unsafe void ConstructShellGuarded5(std.ShellVectorAlloc* _Al, LBIM.GeometryModelResource.CLBIMShell* _Ptr, LBIM.GeometryModelResource.CLBIMShell* _V0)
	{
		LBIM.GeometryModelResource.CLBIMShell* value = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				CopyConstructShell(_Ptr, _V0);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)value, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Same DestructPositionVector teardown as DestroyGeoPipe.
	/// </summary>
	internal static unsafe void DestroyGeoPipe2(std.GeoPipeVectorAlloc* allocator, LBSmartLbg.SLBLGLbgGeoPipe* _Ptr)
	{
		DestructPositionVector((std.NativeRecord08*)_Ptr);
	}

	internal static unsafe LBSmartLbg.SLBLGLbgGeoPipe* PassThroughGeoPipe4(LBSmartLbg.SLBLGLbgGeoPipe* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag DefaultNonscalarTag(std.UVIterator* iterator, LBIM.ALGORITHM.SGeoUVCoord** pointer)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Always destructs. It frees the memory only when bit 0 of flags is set, yet returns _Ptr in
	/// both cases, so after a freeing call the returned pointer refers to released memory.
	/// </summary>
	internal static unsafe void* ReleasePosition(LBIM.GeometryPrimitiveResource.CLBIMPosition* _Ptr, uint flags)
	{
		DestructPosition(_Ptr);
		if ((flags & 1u) != 0u)
		{
			delete((void*)_Ptr);
		}
		return (void*)_Ptr;
	}

	/// <summary>
	/// Same destruct-then-optionally-delete pattern, using the geo pipe teardown.
	/// </summary>
	internal static unsafe void* ReleaseGeoPipe(LBSmartLbg.SLBLGLbgGeoPipe* _Ptr, uint flags)
	{
		DestructPositionVector((std.NativeRecord08*)_Ptr);
		if ((flags & 1u) != 0u)
		{
			delete((void*)_Ptr);
		}
		return (void*)_Ptr;
	}

	internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMPosition* DereferencePosition(std.PositionIterator* iterator)
	{
		// Reads the raw pointer stored in the iterator's first word.
		return *(LBIM.GeometryPrimitiveResource.CLBIMPosition**)iterator;
	}

	/// <summary>
	/// Advances by one 24-byte position and returns the same iterator for chaining.
	/// </summary>
	internal static unsafe std.PositionIterator* IncrementPositionIterator(std.PositionIterator* iterator)
	{
		*(long*)iterator = *(long*)iterator + 24L;
		return iterator;
	}

	internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMPosition* DereferencePosition(std.PositionCursor* iterator)
	{
		return *(LBIM.GeometryPrimitiveResource.CLBIMPosition**)iterator;
	}

	/// <summary>
	/// Cursor version; the step is also 24 bytes.
	/// </summary>
	internal static unsafe std.PositionCursor* IncrementPositionIterator(std.PositionCursor* iterator)
	{
		*(long*)iterator = *(long*)iterator + 24L;
		return iterator;
	}

	internal static unsafe LBIM.ALGORITHM.SGeoUVCoord* DereferenceUv(std.UVIterator* iterator)
	{
		return *(LBIM.ALGORITHM.SGeoUVCoord**)iterator;
	}

	/// <summary>
	/// Advances by one 12-byte UV coordinate.
	/// </summary>
	internal static unsafe std.UVIterator* IncrementUvIterator(std.UVIterator* iterator)
	{
		*(long*)iterator = *(long*)iterator + 12L;
		return iterator;
	}

	/// <summary>
	/// Compares the stored raw pointers; MarshalAs U1 makes the bool cross to native code as a
	/// single byte.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool UvIteratorNotEqual(std.UVIterator* _Left, std.UVIterator* _Right)
	{
		return *(long*)_Left != *(long*)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool UvIteratorEqual(std.UVIterator* _Left, std.UVIterator* _Right)
	{
		// Equal only when both iterators hold the same address.
		return *(long*)_Left == *(long*)_Right;
	}

	/// <summary>
	/// The body is empty, so target keeps its value.
	/// </summary>
	internal static unsafe void AssignUvNoOp(std.UVIterator* target, std.UVIterator* source)
	{
	}

	internal static unsafe void SwapPositions(LBIM.GeometryPrimitiveResource.CLBIMPosition* _Left, LBIM.GeometryPrimitiveResource.CLBIMPosition* _Right)
	{
		// Delegates the exchange of the two positions to Swap.
		Swap(_Left, _Right);
	}

	internal static unsafe void ConstructShellGuarded6(std.ShellVectorAlloc* allocator, LBIM.GeometryModelResource.CLBIMShell* _Ptr, LBIM.GeometryModelResource.CLBIMShell* _V0)
	{
		LBIM.GeometryModelResource.CLBIMShell* value = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				CopyConstructShell(_Ptr, _V0);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)value, (void*)_Ptr);
			}
		}
	}

	internal static unsafe LBIM.ALGORITHM.SGeoUVCoord* PassThroughUv(LBIM.ALGORITHM.SGeoUVCoord* _Arg)
	{
		return _Arg;
	}

	internal static unsafe LBIM.GeometryPrimitiveResource.CLBIMPosition* PassThroughPosition5(LBIM.GeometryPrimitiveResource.CLBIMPosition* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Builds the GUID in place from the wide string via ConstructGuid and returns the same pointer
	/// for chaining.
	/// </summary>
	internal static unsafe LBSmartFormat.SLBFTGuid* ParseGuid(LBSmartFormat.SLBFTGuid* guid, std.WideString* strGuid)
	{
		ConstructGuid(guid, strGuid);
		return guid;
	}

	/// <summary>
	/// With an element size of 1, fwrite's return value is the number of bytes written, which is
	/// less than iSize on a short write.
	/// </summary>
	internal static unsafe ulong WriteFileBytes(LBSmartFormat.CLBFTFile* file, byte* pBuf, ulong iSize)
	{
		return fwrite((void*)pBuf, 1UL, iSize, *(long*)file);
	}

	/// <summary>
	/// Origin 0 is SEEK_SET, so lPos is an absolute offset from the start of the file. Because it
	/// is an int, only offsets within 32-bit range can be reached, and fseek's result is discarded.
	/// </summary>
	internal static unsafe void SeekFile(LBSmartFormat.CLBFTFile* file, int lPos)
	{
		fseek(*(long*)file, lPos, 0);
	}

	internal static unsafe int TellFile(LBSmartFormat.CLBFTFile* file)
	{
		// Returns ftell's result unchanged, so a failure value passes through to the caller.
		return ftell(*(long*)file);
	}

	/// <summary>
	/// A zero handle means the file is already closed. Resetting the slot to 0 after fclose makes
	/// repeated calls harmless.
	/// </summary>
	internal static unsafe void CloseFile(LBSmartFormat.CLBFTFile* file)
	{
		ulong value = (ulong)(*(long*)file);
		if (0UL != value)
		{
			fclose(value);
			*(long*)file = 0L;
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CanWriteStream(LBSmartFormat.CLBFTFileOutStream* stream, ulong iStreamSize)
	{
		// Returns true for any size; stream is not read.
		return true;
	}

	internal static unsafe CLBIMFormatString* AssignFormatString(CLBIMFormatString* target, CLBIMFormatString* FormatString)
	{
		// Returns target; FormatString is not read.
		return target;
	}

	/// <summary>
	/// Destructs the block saver, then frees it only when bit 0 of flags is set; the pointer is
	/// returned either way.
	/// </summary>
	internal static unsafe void* ReleaseBlockSaver(LBSmartLbg.CLBLGBlockSaver* saver, uint flags)
	{
		DestructBlockSaver(saver);
		if ((flags & 1u) != 0u)
		{
			delete((void*)saver);
		}
		return (void*)saver;
	}

	/// <summary>
	/// Same pattern for streams, using DestructStream.
	/// </summary>
	internal static unsafe void* ReleaseStream(std.NativeRecord12* stream, uint flags)
	{
		DestructStream(stream);
		if ((flags & 1u) != 0u)
		{
			delete((void*)stream);
		}
		return (void*)stream;
	}

	/// <summary>
	/// Copies the first 8 bytes of source into target.
	/// </summary>
	internal static unsafe std.IntCursor* CopyPointerHandle(std.NativeRecord25* source, std.IntCursor* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static unsafe void ReleaseHandle(std.NativeRecord27* handle)
	{
		// Runs DestructHandle only; the record's memory is not released here.
		DestructHandle(handle);
	}

	/// <summary>
	/// Same word copy for a different record pair.
	/// </summary>
	internal static unsafe std.Block8Part24* CopyPointerHandle(std.NativeRecord27* source, std.Block8Part24* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static unsafe void ReleaseHandle(std.NativeRecord09* handle)
	{
		DestructHandle(handle);
	}

	/// <summary>
	/// Same 8-byte copy.
	/// </summary>
	internal static unsafe std.Block8Part12* CopyPointerHandle(std.NativeRecord09* source, std.Block8Part12* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal static unsafe std.hg* ResetStreamState(std.hg* state)
	{
		// Passes state, reinterpreted as lk, to gwn, then returns it.
		gwn((std.lk*)state);
		return state;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool StreamNotEqual(std.hg* left, std.hg* _Right)
	{
		// Compares only the first 64-bit word of each operand.
		return *(long*)left != *(long*)_Right;
	}

	internal static unsafe void ReleaseHandle(std.NativeRecord15* handle)
	{
		// Delegates teardown to the matching DestructHandle overload.
		DestructHandle(handle);
	}

	internal static unsafe void ReleaseHandle(std.io* handle)
	{
		// Runs DestructHandle without freeing the handle itself.
		DestructHandle(handle);
	}

	internal static unsafe void ReleaseHandle(std.NativeRecord19* handle)
	{
		DestructHandle(handle);
	}

	internal static unsafe void ReleaseHandle(std.NativeRecord04* handle)
	{
		// Destructs in place only.
		DestructHandle(handle);
	}

	internal static unsafe void ReleaseHandle(std.NativeRecord01* handle)
	{
		DestructHandle(handle);
	}

	internal static unsafe void ReleaseHandle(std.NativeRecord06* handle)
	{
		// Destructs in place; freeing is left to the caller.
		DestructHandle(handle);
	}

	internal static unsafe void ReleaseHandle(std.NativeRecord02* handle)
	{
		// Destructs in place only, like the other ReleaseHandle overloads.
		DestructHandle(handle);
	}
}
