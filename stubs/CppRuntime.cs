// Stand-in for the Microsoft C++ runtime (msvcp/msvcr) that the C++/CLI tool was linked with:
// the std types Module's inlined library code points at, with the 32-bit layouts that code reads,
// and the two inlined library members it calls. No job of the tool reaches them.

using System.Runtime.InteropServices;

#pragma warning disable CS8981 // the runtime's own lower-case names

internal static class std
{
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	public struct _Lockit
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	public struct _String_base
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	public struct _Timevec
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	public struct locale
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	public struct CharAllocator
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	public struct StringAllocator
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	public struct StringValue
	{
	}

	// buffer (or pointer) at 4, size at 20, capacity at 24
	[StructLayout(LayoutKind.Sequential, Size = 28)]
	public struct BasicString
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct _s__ThrowInfo
{
}

internal partial class Module
{
	// basic_string::assign(_Right, _Roff, _Count)
	public static unsafe std.BasicString* AssignString(std.BasicString* @this, std.BasicString* _Right, uint _Roff, uint _Count)
	{
		var num = GetStringSize(_Right) - _Roff;
		if (_Count < num)
		{
			num = _Count;
		}
		if ((uint)(*(int*)((byte*)@this + 24UL)) < num)
		{
			*(int*)((byte*)@this + 4UL) = (int)(nint)AllocateChars(num + 1, null);
			*(int*)((byte*)@this + 24UL) = (int)num;
		}
		var ptr = GetStringPointer(@this);
		CopyChars(ptr, GetConstStringPointer(_Right) + _Roff, num);
		*(ptr + num) = 0;
		*(int*)((byte*)@this + 20UL) = (int)num;
		return @this;
	}

	// locale::_Locimp::_Incref: the reference count follows the facet's vtable pointer
	public static unsafe void IncrementLocaleReference(int aLocimp)
	{
		if (aLocimp != 0)
		{
			*(int*)((nint)aLocimp + 4) += 1;
		}
	}
}
