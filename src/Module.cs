/*
 * Reads, checks and edits a packed binary parameter block through raw pointers at fixed byte
 * offsets, with C runtime bindings, single-byte string layout helpers, an XOR checksum and a
 * SHA-256 block transform alongside. IsParameterBlockValid hands each section's address to its own
 * validator, and the QoS and V3.4 validators loop over counted arrays of 28-, 100-, 30- and
 * 11-byte entries. A CCParameterBlockAPI object keeps the block address in its first pointer-sized
 * slot. Most API entry points call CheckBlockPointer first, touch the block only when it returns
 * 0, and otherwise return that code. The hash transform keeps its message schedule at offset 32
 * and eight state words at offset 296 of the engine, and updates them in place once per 64-byte
 * block.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module
{
	/// <summary>
	/// Sixty-four words indexed by round number 0..63 and added once per round in
	/// TransformSha256Block's compression loop; reordering or editing any entry changes every
	/// digest.
	/// </summary>
	private static readonly uint[] Sha256RoundConstants =
	{
		0x428a2f98u, 0x71374491u, 0xb5c0fbcfu, 0xe9b5dba5u, 0x3956c25bu, 0x59f111f1u, 0x923f82a4u, 0xab1c5ed5u,
		0xd807aa98u, 0x12835b01u, 0x243185beu, 0x550c7dc3u, 0x72be5d74u, 0x80deb1feu, 0x9bdc06a7u, 0xc19bf174u,
		0xe49b69c1u, 0xefbe4786u, 0x0fc19dc6u, 0x240ca1ccu, 0x2de92c6fu, 0x4a7484aau, 0x5cb0a9dcu, 0x76f988dau,
		0x983e5152u, 0xa831c66du, 0xb00327c8u, 0xbf597fc7u, 0xc6e00bf3u, 0xd5a79147u, 0x06ca6351u, 0x14292967u,
		0x27b70a85u, 0x2e1b2138u, 0x4d2c6dfcu, 0x53380d13u, 0x650a7354u, 0x766a0abbu, 0x81c2c92eu, 0x92722c85u,
		0xa2bfe8a1u, 0xa81a664bu, 0xc24b8b70u, 0xc76c51a3u, 0xd192e819u, 0xd6990624u, 0xf40e3585u, 0x106aa070u,
		0x19a4c116u, 0x1e376c08u, 0x2748774cu, 0x34b0bcb5u, 0x391c0cb3u, 0x4ed8aa4au, 0x5b9cca4fu, 0x682e6ff3u,
		0x748f82eeu, 0x78a5636fu, 0x84c87814u, 0x8cc70208u, 0x90befffau, 0xa4506cebu, 0xbef9a3f7u, 0xc67178f2u
	};

	/// <summary>
	/// Bound to the C library memmove, so CopyChars tolerates overlapping source and destination
	/// ranges; the length is an unsigned 32-bit byte count.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("libc")]
	public static extern unsafe void* memmove(void* p0, void* p1, uint p2);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp90.dll")]
	public static extern unsafe void DestroyLockit(std._Lockit* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp90.dll")]
	[SpecialName]
	public static extern unsafe std._Lockit* ConstructLockit(std._Lockit* p0, int p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("libc", EntryPoint = "free")]
	public static extern unsafe void delete(void* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("libc", EntryPoint = "malloc")]
	public static extern unsafe void* @new(uint p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp90.dll")]
	public static extern unsafe void CopyStringBase(std._String_base* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcr90.dll")]
	public static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcr90.dll")]
	public static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcr90.dll")]
	public static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcr90.dll")]
	public static extern int __CxxQueryExceptionSize();

	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcr90.dll")]
	public static extern unsafe int __CxxDetectRethrow(void* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcr90.dll")]
	public static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp90.dll")]
	public static extern unsafe void TidyStringBase(std._String_base* p0);

	/// <summary>
	/// Bound to C strcasecmp, so the result is negative, zero or positive like strcmp but with
	/// letter case ignored; only the managed name differs from the entry point.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("libc", EntryPoint = "strcasecmp")]
	public static extern unsafe int lstrcmpiA(sbyte* p0, sbyte* p1);

	/// <summary>
	/// Ends the process through the C library with the given status code.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("libc")]
	public static extern void exit(int p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("libc")]
	public static extern unsafe void free(void* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("libc")]
	public static extern unsafe void* malloc(uint p0);

	/// <summary>
	/// The MAC address, network ID and encryption key equality checks use this and test only
	/// whether the result is zero.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("libc")]
	public static extern unsafe int memcmp(void* p0, void* p1, uint p2);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("libc")]
	public static extern unsafe uint strlen(sbyte* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("libc")]
	public static extern unsafe int strcmp(sbyte* p0, sbyte* p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcr90.dll")]
	public static extern uint _mainCRTStartup();

	/// <summary>
	/// Copies exactly one character through the pointers and writes no terminator.
	/// </summary>
	public static unsafe void AssignChar(sbyte* _Left, sbyte* _Right)
	{
		*_Left = *_Right;
	}

	public static unsafe sbyte* CopyChars(sbyte* _First1, sbyte* _First2, uint _Count)
	{
		// The return value is the destination pointer that memmove hands back, which lets callers
		// chain further writes.
		return (sbyte*)memmove(_First1, _First2, _Count);
	}

	/// <summary>
	/// Nothing is copied: the target is returned as is and param0 is ignored.
	/// </summary>
	[SpecialName]
	public static unsafe std.CharAllocator* CopyConstructCharAllocator(std.CharAllocator* __instance, std.CharAllocator* param0)
	{
		return __instance;
	}

	/// <summary>
	/// Moves the 32-bit word at offset 0 from _Right into this object and zeroes it in _Right, so
	/// afterwards only the target holds the value.
	/// </summary>
	[SpecialName]
	public static unsafe std._Timevec* MoveAssignTimevec(std._Timevec* __instance, std._Timevec* _Right)
	{
		*(int*)__instance = *(int*)_Right;
		*(int*)_Right = 0;
		return __instance;
	}

	/// <summary>
	/// Behaves like MoveAssignTimevec, so the source word is also cleared: anything reading _Right
	/// afterwards sees zero.
	/// </summary>
	public static unsafe std._Timevec* AssignTimevec(std._Timevec* @this, std._Timevec* _Right)
	{
		*(int*)@this = *(int*)_Right;
		*(int*)_Right = 0;
		return @this;
	}

	[SpecialName]
	public static unsafe std.locale* AssignLocale(std.locale* __instance, std.locale* _Right)
	{
		// The value at offset 0 is stored first and only then passed to IncrementLocaleReference;
		// both objects end up holding the same value.
		var value = *(int*)_Right;
		*(int*)__instance = value;
		IncrementLocaleReference(value);
		return __instance;
	}

	/// <summary>
	/// Builds an empty string in place before copying, in the layout GetStringPointer reads:
	/// capacity 15 at offset 24, so the buffer is inline, length 0 at offset 20, and a zero byte at
	/// offset 4. AssignString then copies from _Right starting at 0, with a count of uint.MaxValue.
	/// </summary>
	[SpecialName]
	public static unsafe std.BasicString* CopyConstructString(std.BasicString* __instance, std.BasicString* _Right)
	{
		*(int*)((byte*)__instance + 24UL) = 15;
		*(int*)((byte*)__instance + 20UL) = 0;
		*(sbyte*)((byte*)__instance + 4UL) = 0;
		AssignString(__instance, _Right, 0u, uint.MaxValue);
		return __instance;
	}

	public static unsafe uint GetStringSize(std.BasicString* @this)
	{
		// The length is the 32-bit value at offset 20, read back as unsigned; CopyConstructString
		// sets it to 0.
		return (uint)(*(int*)((byte*)@this + 20UL));
	}

	/// <summary>
	/// The capacity word at offset 24 selects the storage. Below 16 the characters sit inline
	/// starting at offset 4; at 16 or more, offset 4 holds the address of the buffer. For example,
	/// capacity 15, the value CopyConstructString writes, returns this+4, while capacity 31 returns
	/// the stored address.
	/// </summary>
	public static unsafe sbyte* GetStringPointer(std.BasicString* @this)
	{
		nint num;
		if (16u <= (uint)(*(int*)((byte*)@this + 24UL)))
		{
			// The stored address is read as a 32-bit int and widened to nint.
			num = *(int*)((byte*)@this + 4UL);
		}
		else
		{
			num = (nint)((byte*)@this + 4UL);
		}
		return (sbyte*)num;
	}

	[SpecialName]
	public static unsafe std.StringValue* ConstructStringValue(std.StringValue* __instance, std.StringAllocator* _Al)
	{
		// No fields are initialised here, and _Al is ignored; the instance pointer is returned
		// untouched.
		return __instance;
	}

	[SpecialName]
	public static unsafe std.StringAllocator* CopyConstructStringAllocator(std.StringAllocator* __instance, std.StringAllocator* param0)
	{
		return __instance;
	}

	/// <summary>
	/// The inline-or-heap selection is the same as in GetStringPointer; a change to the 16-byte
	/// threshold has to be made in both.
	/// </summary>
	public static unsafe sbyte* GetConstStringPointer(std.BasicString* @this)
	{
		nint num;
		if (16u <= (uint)(*(int*)((byte*)@this + 24UL)))
		{
			num = *(int*)((byte*)@this + 4UL);
		}
		else
		{
			num = (nint)((byte*)@this + 4UL);
		}
		return (sbyte*)num;
	}

	public static unsafe void Deallocate(std.StringAllocator* @this, sbyte* _Ptr, uint param1)
	{
		// Releases through delete, which is C free; the count in param1 is ignored because free
		// does not take a size.
		delete(_Ptr);
	}

	public static unsafe uint GetStringMaxSize(std.BasicString* @this)
	{
		// Returns the fixed limit uint.MaxValue - 1 (4294967294), whatever the string holds.
		return 4294967294u;
	}

	public static unsafe sbyte* Allocate(std.StringAllocator* @this, uint _Count)
	{
		// _Count goes straight to malloc as a byte count. That equals the element count only
		// because each character here is one byte.
		return (sbyte*)@new(_Count);
	}

	public static unsafe uint GetAllocatorMaxSize(std.StringAllocator* @this)
	{
		// The allocator reports uint.MaxValue as its limit, one above GetStringMaxSize.
		return uint.MaxValue;
	}

	public static unsafe sbyte* AllocateChars(uint _Count, sbyte* param1)
	{
		// The hint in param1 is ignored; the allocation is a plain malloc of _Count bytes.
		return (sbyte*)@new(_Count);
	}

	/// <summary>
	/// Recomputes the same value as CalculateChecksum and accepts only when the complement of the
	/// XOR of all words equals aGivenCheckSum. With zero words the XOR stays 0, so the expected
	/// checksum is then 0xFFFFFFFF.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsChecksumValid(uint* pBufferPtr, uint aLength_Wds, uint aGivenCheckSum)
	{
		var num = 0u;
		if (aLength_Wds != 0)
		{
			// Walks from the last word down to index 0. XOR does not depend on order, so the
			// direction does not change the result, and the do-while keeps the index from before
			// each decrement so that index 0 is still processed.
			var num2 = (int)(aLength_Wds - 1u);
			int num3;
			do
			{
				num = (uint)(*(int*)((byte*)pBufferPtr + num2 * 4) ^ (int)num);
				num3 = num2;
				num2--;
			} while (num3 != 0);
		}
		// Example: the words 0x0000000F and 0x000000F0 XOR to 0x000000FF, whose complement
		// 0xFFFFFF00 must equal aGivenCheckSum.
		return ~num == aGivenCheckSum;
	}

	/// <summary>
	/// Uses the same XOR fold as IsChecksumValid and returns the complement; UpdateCrcInBlock
	/// stores this value in the block header.
	/// </summary>
	public static unsafe uint CalculateChecksum(uint* pBufferPtr, uint aLength_Wds)
	{
		var num = 0u;
		if (aLength_Wds != 0)
		{
			var num2 = (int)(aLength_Wds - 1u);
			int num3;
			do
			{
				num = (uint)(*(int*)((byte*)pBufferPtr + num2 * 4) ^ (int)num);
				num3 = num2;
				num2--;
			} while (num3 != 0);
		}
		return ~num;
	}

	/// <summary>
	/// Returns the raw XOR without the complement. The two results differ by exactly the ~
	/// operator: raw 0x000000FF here against 0xFFFFFF00 from CalculateChecksum.
	/// </summary>
	public static unsafe uint CalculateChecksumOverBuffer(uint* apBufferPtr, uint aLength_Wds)
	{
		var num = 0u;
		if (aLength_Wds != 0)
		{
			var num2 = (int)(aLength_Wds - 1u);
			int num3;
			do
			{
				num = (uint)(*(int*)((byte*)apBufferPtr + num2 * 4) ^ (int)num);
				num3 = num2;
				num2--;
			} while (num3 != 0);
		}
		return num;
	}

	public static unsafe void* GetBlockPointer(CCParameterBlockAPI* @this)
	{
		return (void*)(*(nint*)@this);
	}

	/// <summary>
	/// Zeroes the block pointer and the byte at offset 8 that SetSwapEndianData and
	/// ClearSwapEndianData write; InitializeParameterBlockApi applies the same two writes to an
	/// existing object.
	/// </summary>
	[SpecialName]
	public static unsafe CCParameterBlockAPI* ConstructParameterBlockApi(CCParameterBlockAPI* __instance)
	{
		*(nint*)__instance = 0;
		*(sbyte*)((byte*)__instance + 8UL) = 0;
		return __instance;
	}

	public static unsafe void InitializeParameterBlockApi(CCParameterBlockAPI* @this)
	{
		*(nint*)@this = 0;
		*(sbyte*)((byte*)@this + 8UL) = 0;
	}

	/// <summary>
	/// Prints command-line help. The options are -s for the source file, -f for a firmware version,
	/// -d for the destination file and -v for the version query, with CRLF line breaks and tab
	/// alignment.
	/// </summary>
	public static unsafe void PrintUsage(sbyte* vprogramname)
	{
		// vprogramname is read as a null-terminated ANSI string. PtrToStringAnsi returns null for
		// a null pointer, and interpolation renders that as an empty name.
		var arg = $"\r\n\r\n{Marshal.PtrToStringAnsi((nint)vprogramname)}:\r\nUsage:";
		arg = $"{arg}\t( -s [-f] [-d] ) | -v\r\n";
		arg = $"{arg}\r\n\t-s or -sfile\t\t\"Filename to be Migrated (Relative/Absolute Path)\"";
		arg = $"{arg}\r\n\t-f or -fwversion\t\"Released firmware version\"";
		arg = $"{arg}\r\n\t-d or -dfile\t\t\"Migrated Pib Filename (Relative/Absolute Path)\"";
		arg = $"{arg}\r\n\t-v or -version\t\t\"Displays the latest supported firmware release version\"";
		Console.WriteLine(arg);
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsMulticast(CCMACAddress* @this)
	{
		// Tests the lowest bit of the first address byte, the IEEE 802 group bit. For example,
		// 01-00-5E-... is multicast and 00-1A-... is not.
		return (byte)(*(byte*)@this & 1) == 1;
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsEncryptionKeyEqual(CCEncryptionKey* @this, CCEncryptionKey* rCEK)
	{
		// Compares exactly 16 bytes; the sign of memcmp's result is discarded and only equality
		// matters.
		return memcmp(@this, rCEK, 16u) == 0;
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsEncryptionKeyNotEqual(CCEncryptionKey* @this, CCEncryptionKey* rCEK)
	{
		return !IsEncryptionKeyEqual(@this, rCEK);
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsGenMultiPortInfoValid(CCGenMultiPortInfo* @this)
	{
		// Byte 3 may be 0..32 and byte 4 only 0 or 1; no other bytes are examined.
		if (*(byte*)((byte*)@this + 3UL) <= 32 && *(byte*)((byte*)@this + 4UL) < 2)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// A zero 16-bit value at offset 8 skips its range test; any other value must lie in 1227..5016
	/// inclusive. The signed byte at offset 10 must be within -24..2, and the byte at offset 16 at
	/// most 32. Example: 0 or 5016 at offset 8 passes, 1226 fails.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsIsolationChannelConfigValid(CCIsolationChannelConfig* @this)
	{
		var num = *(ushort*)((byte*)@this + 8UL);
		if (num != 0)
		{
			if (num > 5016 || num < 1227)
			{
				return false;
			}
		}
		var num2 = *(sbyte*)((byte*)@this + 10UL);
		if (num2 <= 2 && num2 >= -24)
		{
			return *(byte*)((byte*)@this + 16UL) <= 32;
		}
		return false;
	}

	/// <summary>
	/// Maps 16 to 1 and 34 to 2; every other input, including 0, maps to 0. IsAutoConnectionValid
	/// switches on the same two numbers.
	/// </summary>
	public static int ConvertActionEnum(uint aAction)
	{
		if (aAction == 16)
		{
			return 1;
		}
		if (aAction == 34)
		{
			return 2;
		}
		return 0;
	}

	/// <summary>
	/// Only type 1 can pass: types 0 and 2 are below the cutoff of 3 but still fall through to
	/// false. For type 1, byte 2 must be under 4, byte 3 under 16, the 16-bit value at offset 4
	/// within 1..9000 and the 32-bit value at offset 6 within 10000..2000000.
	/// InitializeSimplifiedCspec writes 65535 at offset 4, so a freshly initialised spec fails here
	/// until that field is set.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsSimplifiedCspecValid(CCSimplifiedCSPEC_PIB* @this)
	{
		uint num;
		ushort num2;
		var num3 = *(ushort*)@this;
		if (num3 >= 3)
		{
			return false;
		}
		if (num3 == 1)
		{
			if (*(byte*)((byte*)@this + 2UL) >= 4)
			{
				return false;
			}
			if (*(byte*)((byte*)@this + 3UL) >= 16)
			{
				return false;
			}
			num2 = *(ushort*)((byte*)@this + 4UL);
			if (num2 <= 9000 && num2 >= 1)
			{
				num = (uint)(*(int*)((byte*)@this + 6UL));
				if (num <= 2000000 && num >= 10000)
				{
					return true;
				}
				return false;
			}
			return false;
		}
		return false;
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsVlanCspecValid(CCVLANCSPEC_PIB* @this)
	{
		// Only the 16-bit type at offset 0 is checked, which must be 2; the rest of the VLAN spec
		// is not range-checked.
		return *(ushort*)@this == 2;
	}

	/// <summary>
	/// Assembles the four bytes at offset 8 in little-endian order, so byte 0 fills bits 0-7 and
	/// byte 3 fills bits 24-31. Bytes 0A 00 00 01 give 0x0100000A whatever the host byte order.
	/// </summary>
	public static unsafe void GetClassifierValue(CCClassifierObj_PIB* @this, uint* aValue)
	{
		int num;
		uint num2;
		byte b = 0;
		num2 = 0;
		num = 0;
		var ptr = (CCClassifierObj_PIB*)((byte*)@this + 8UL);
		do
		{
			num2 = num2 | (uint)(*(byte*)((byte*)ptr + num)) << b;
			// The shift grows by 8 on each pass: 0, 8, 16, 24.
			b = (byte)((uint)b + 8);
			num++;
		} while (num < 4);
		*(int*)aValue = (int)num2;
	}

	/// <summary>
	/// True for classifier type 226 whatever its value, or for type 227 when the 16-bit value at
	/// offset 8 equals 57736; every other case is false.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsClassifierGlobalIp(CCClassifierObj_PIB* @this)
	{
		var num = (uint)(*(int*)@this);
		if (num != 226)
		{
			if (num != 227 || *(ushort*)((byte*)@this + 8UL) != 57736)
			{
				return false;
			}
		}
		return true;
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsClassifierRtspPort(CCClassifierObj_PIB* @this)
	{
		// Only types 9, 10 and 11 match; the value bytes are not examined.
		var num = (uint)(*(int*)@this);
		switch (num)
		{
		case 9:
		case 10:
		case 11:
			return true;
		}
		return false;
	}

	/// <summary>
	/// An entry is a 32-bit priority at offset 0 followed by a classifier at offset 4, 28 bytes in
	/// all, which is the stride IsQoSParamSectValid uses. The priority must be below 16, and
	/// priority 5 must be used exactly when the classifier is the kind IsClassifierGlobalIp
	/// accepts. Example: type 226 with priority 5 passes, and with priority 3 fails.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsClassifierPriorityMapValid(CCClassifierPriorityMap_PIB* @this)
	{
		var ptr = (CCClassifierPriorityMap_PIB*)((byte*)@this + 4UL);
		// Computed before the validity check, but consulted only after both the classifier check
		// and the priority range check have passed.
		var flag = IsClassifierGlobalIp((CCClassifierObj_PIB*)ptr);
		if (!IsClassifierValid((CCClassifierObj_PIB*)ptr))
		{
			return false;
		}
		var num = (uint)(*(int*)@this);
		if (num >= 16)
		{
			return false;
		}
		if (flag)
		{
			return num == 5;
		}
		return num != 5;
	}

	/// <summary>
	/// Validates one 100-byte entry: a type byte at 0, a byte at 1, a 16-bit classifier count at 2,
	/// up to three 24-byte classifiers from offset 4, and a connection spec at offset 76. The
	/// checks run in the order written, and the first one that fails returns false.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsAutoConnectionValid(CCAutoConnection_PIB* @this)
	{
		// The allowed first-byte values are 0..6, 16 and 32..34; 7..15, 17..31 and 35 upward are
		// rejected. For example, 16 passes this step and 17 fails.
		var b = *(byte*)@this;
		if (b < 16)
		{
			if (b >= 7)
			{
				return false;
			}
		}
		else if (b < 32)
		{
			if (b >= 17)
			{
				return false;
			}
		}
		else if (b >= 35)
		{
			return false;
		}
		// The byte at offset 1 must be 0, 1 or 2.
		var num = *(byte*)((byte*)@this + 1UL);
		if (num >= 3)
		{
			return false;
		}
		// When that byte is 2, the count must be zero; the next check requires a nonzero count for
		// 0 or 1, so only value 2 comes with no classifiers.
		if (num == 2 || num == 15)
		{
			if (*(ushort*)((byte*)@this + 2UL) != 0)
			{
				return false;
			}
		}
		var num2 = *(ushort*)((byte*)@this + 2UL);
		if (num2 == 0 && num != 2 && num != 15)
		{
			return false;
		}
		// The count is limited to 3, which matches the three 24-byte slots between offsets 4 and
		// 76 (3 × 24 = 72 bytes).
		if (num2 > 3)
		{
			return false;
		}
		// For type 16, classifiers of type 224 or 225 are rejected inside the loop.
		bool flag4 = b == 16;
		var num4 = 0u;
		var flag3 = false;
		var ptr = (CCAutoConnection_PIB*)((byte*)@this + 4UL);
		// The extra num3 < 3 bound keeps the walk inside the three classifier slots.
		for (var num3 = 0u; num3 < num2 && num3 < 3; num3++)
		{
			if (!IsClassifierValid((CCClassifierObj_PIB*)ptr))
			{
				return false;
			}
			if (flag4)
			{
				var num6 = (uint)(*(int*)ptr);
				if (num6 == 225 || num6 == 224)
				{
					return false;
				}
			}
			if (IsClassifierGlobalIp((CCClassifierObj_PIB*)ptr))
			{
				num4 += 1;
			}
			if (IsClassifierRtspPort((CCClassifierObj_PIB*)ptr))
			{
				flag3 = true;
			}
			ptr = (CCAutoConnection_PIB*)((byte*)ptr + 24UL);
		}
		// flag means at least one classifier is of the global-IP kind, flag2 means all of them
		// are, and b3 means either all of them are, or at least one is and byte 1 is 0.
		var flag = num4 != 0;
		var flag2 = flag && num4 == num2;
		var b3 = flag2 || (flag && num == 0);
		// Global-IP classifiers are allowed only with type 5; an all-global set also needs byte 1
		// to be 1, and type 5 in turn requires b3. Example: type 5, byte 1 = 1, and two
		// classifiers of type 226 passes; the same entry with byte 1 = 0 fails at the second
		// check.
		if (flag && b != 5)
		{
			return false;
		}
		if (flag2 && num != 1)
		{
			return false;
		}
		if (!b3 && b == 5)
		{
			return false;
		}
		// Classifiers of types 9..11 are not allowed when the type byte is 32 or more.
		if (flag3 && b >= 32)
		{
			return false;
		}
		// Only types 16 and 34 have the spec at offset 76 checked; for every other type those
		// bytes are ignored.
		switch (b)
		{
		case 16:
			return IsSimplifiedCspecValid((CCSimplifiedCSPEC_PIB*)((byte*)@this + 76UL));
		case 34:
			return IsVlanCspecValid((CCVLANCSPEC_PIB*)((byte*)@this + 76UL));
		}
		return true;
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsInterfaceConfigSectValid(CCParameterBlock.CCInterfaceConfigSect* @this)
	{
		// No fields are checked, so any contents pass; IsParameterBlockValid does not call this.
		return true;
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsIgmpConfigSectValid(CCParameterBlock.CCIgmpConfigSect* @this)
	{
		return true;
	}

	public static byte GetAggregationConfigEntrySize()
	{
		// Aggregation config entries have a fixed size of 8 bytes.
		return 8;
	}

	public static unsafe byte GetDefaultLaneCount(CCParameterBlock.CCAggregationSettings* @this)
	{
		// The lane count is the first byte; IsAggregationSettingsValid caps it at 8.
		return *(byte*)@this;
	}

	public static unsafe void SetDefaultLaneCount(CCParameterBlock.CCAggregationSettings* @this, byte aVal)
	{
		*(byte*)@this = aVal;
	}

	public static unsafe uint GetReservedPercentageForCap(CCParameterBlock.CReservedPercentageForCap* @this, uint aCap)
	{
		// aCap indexes the byte array directly; GetReservedPercentageForCapSize reports 4 entries,
		// so the valid indexes are 0..3.
		return *(byte*)(aCap + (byte*)@this);
	}

	public static unsafe uint GetReservedPercentageForCapSize(CCParameterBlock.CReservedPercentageForCap* @this)
	{
		return 4;
	}

	/// <summary>
	/// A disabled configuration passes without any checks. When enabled, byte 1 must be within
	/// 1..100, the 32-bit value at offset 8 within 500..14400000, and the values at offsets 4 and
	/// 12 within 1000..14400000. The defaults from SetDefaultLowPowerModeConfiguration (1, 1000,
	/// 1000, 5000) meet every bound, and their first byte of 16 reads as disabled anyway.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsLowPowerModeConfigurationValid(CCParameterBlock.CLowPowerModeConfiguration* @this)
	{
		if (IsLowPowerModeEnabled(@this) != 0)
		{
			var b = *(byte*)((byte*)@this + 1UL);
			if (b < 1 || b > 100)
			{
				return false;
			}
			var num3 = (uint)(*(int*)((byte*)@this + 8UL));
			if (num3 < 500 || num3 > 14400000)
			{
				return false;
			}
			var num2 = (uint)(*(int*)((byte*)@this + 4UL));
			if (num2 < 1000 || num2 > 14400000)
			{
				return false;
			}
			var num = (uint)(*(int*)((byte*)@this + 12UL));
			if (num < 1000 || num > 14400000)
			{
				return false;
			}
		}
		return true;
	}

	public static unsafe byte IsLowPowerModeEnabled(CCParameterBlock.CLowPowerModeConfiguration* @this)
	{
		// Enabled means that any of the low four bits of byte 0 is set. The high bits are ignored,
		// so 16 reads as disabled and 17 as enabled; the result is 0 or 1.
		if ((byte)(*(byte*)@this & 15) == 0)
		{
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Bit 3 (mask 8) of the 16-bit flags word is the override flag. The Tx and Rx times are the
	/// 32-bit values at offsets 2 and 6 and are returned even when the flag is clear;
	/// SetCounterCompensation writes the same layout.
	/// </summary>
	public static unsafe void GetCounterCompensation(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* @this, bool* abOverideDefault, uint* aTxExpiryTime_ms, uint* aRxExpiryTime_ms)
	{
		*abOverideDefault = (*(ushort*)@this & 8) == 8;
		*(int*)aTxExpiryTime_ms = *(int*)((byte*)@this + 2UL);
		*(int*)aRxExpiryTime_ms = *(int*)((byte*)@this + 6UL);
	}

	/// <summary>
	/// The override flag is bit 4 (mask 16), and the timeout is the 32-bit value at offset 10.
	/// </summary>
	public static unsafe void GetResoundTimeout(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* @this, bool* abOverideDefault, uint* aTimeoutToResound_ms)
	{
		*abOverideDefault = (*(ushort*)@this & 16) == 16;
		*(int*)aTimeoutToResound_ms = *(int*)((byte*)@this + 10UL);
	}

	/// <summary>
	/// The override flag is bit 5 (mask 32); the threshold and the timeout sit at offsets 14 and
	/// 18.
	/// </summary>
	public static unsafe void GetUnresponsiveLinkSackLimit(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* @this, bool* abOverideDefault, uint* aMissingSackThreshold, uint* aUnplugTimeout_ms)
	{
		*abOverideDefault = (*(ushort*)@this & 32) == 32;
		*(int*)aMissingSackThreshold = *(int*)((byte*)@this + 14UL);
		*(int*)aUnplugTimeout_ms = *(int*)((byte*)@this + 18UL);
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool GetHpFallbackBeaconSetting(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* @this)
	{
		return (*(ushort*)@this & 64) == 64;
	}

	/// <summary>
	/// Four 16-bit words starting at offset 22, one for each backoff procedure count, each pack
	/// four 3-bit exponents, one per cap, at bit position cap × 3. The window is 2^(exponent + 1) -
	/// 1. Example: cap 2, count 1, and the word at offset 24 equal to 0x0140 give (0x0140 &gt;&gt;
	/// 6) &amp; 7 = 5, so the window is 63.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool GetContentionWindow(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* @this, uint aCap, uint aBackoffProcCount, uint* aContentionWindow)
	{
		if (aCap >= 4)
		{
			return false;
		}
		if (aBackoffProcCount >= 4)
		{
			return false;
		}
		var num = (uint)(*(ushort*)((uint)(aBackoffProcCount * 2) + (byte*)@this + 22UL)) >> (int)(aCap * 3) & 7;
		// Encoded exponents 6 and 7 are rejected, so the readable windows are 1, 3, 7, 15, 31 and
		// 63, and the output is left untouched on failure.
		if (num >= 6)
		{
			return false;
		}
		*(int*)aContentionWindow = (1 << (int)num + 1) - 1;
		return true;
	}

	/// <summary>
	/// One byte per backoff procedure count, at offsets 30..33; the result is widened to 32 bits.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool GetBackoffDeferalCount(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* @this, uint aBackoffProcCount, uint* aBackoffDeferalCount)
	{
		if (aBackoffProcCount >= 4)
		{
			return false;
		}
		*(int*)aBackoffDeferalCount = *(byte*)(aBackoffProcCount + (byte*)@this + 30UL);
		return true;
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool GetCrossLayerBackoff(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* @this)
	{
		return (*(ushort*)@this & 128) == 128;
	}

	/// <summary>
	/// The percentages are the bytes at offsets 39 and 40. Each must be at most 100 and their sum
	/// at most 100, so 60 and 50 fail even though each is valid alone; the outputs are written only
	/// when every check passes.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool GetPrioritizedBufferProcessing(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* @this, uint* aExclusiveTxPbs_percentage, uint* aExclusiveRxPbs_percentage)
	{
		var b = *(byte*)((byte*)@this + 39UL);
		if (b > 100)
		{
			return false;
		}
		var b2 = *(byte*)((byte*)@this + 40UL);
		if (b2 > 100)
		{
			return false;
		}
		if (b2 + b > 100)
		{
			return false;
		}
		*(int*)aExclusiveTxPbs_percentage = b;
		*(int*)aExclusiveRxPbs_percentage = *(byte*)((byte*)@this + 40UL);
		return true;
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool GetToneMapResponseSingleCarrierMask(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* @this)
	{
		// Reads bit 8 (mask 256), the bit SetToneMapResponseSingleCarrierMaskOverridable writes;
		// bit 10 is read by IsToneMapResponseSingleCarrierMaskOverridden.
		return (*(ushort*)@this & 256) == 256;
	}

	/// <summary>
	/// A zero in any of bytes 34, 35 or 36 returns false before any output is written;
	/// SetGoodCarrierCounting likewise refuses zeros.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool GetGoodCarrierCounting(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* @this, byte* arGoodSoundCountThreshold, byte* arSoundCountThreshold_GoodSoundCountPass, byte* arSoundCountThreshold_GoodSoundCountFail)
	{
		var b = *(byte*)((byte*)@this + 34UL);
		if (b == 0)
		{
			return false;
		}
		if (*(byte*)((byte*)@this + 35UL) == 0)
		{
			return false;
		}
		if (*(byte*)((byte*)@this + 36UL) == 0)
		{
			return false;
		}
		*arGoodSoundCountThreshold = b;
		*arSoundCountThreshold_GoodSoundCountPass = *(byte*)((byte*)@this + 35UL);
		*arSoundCountThreshold_GoodSoundCountFail = *(byte*)((byte*)@this + 36UL);
		return true;
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsAddressLearningMessageOverridden(CCParameterBlock.CCLedEventBehaviorMap* @this)
	{
		// True only when the first byte is exactly 192. SetAddressLearningMessageLedOverride
		// writes either 192 or 128, so 128 and every other value read as not overridden.
		return *(byte*)@this == 192;
	}

	/// <summary>
	/// The section offsets from the block start are: local device 12, static network 268, QoS 524,
	/// tonemask 2572, feature 7692, V3.1 7864, V3.3 7992, V3.3.2 8072, V3.3.4 8136, V3.4 8200 and
	/// V4.1 10248. The Update* helpers below use the same offsets, so a layout change must be made
	/// in both places. &amp;&amp; stops at the first invalid section.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsParameterBlockValid(CCParameterBlock* @this)
	{
		if (IsLocalDeviceConfigSectValid((CCParameterBlock.CCLocalDeviceConfigSect*)((byte*)@this + 12UL)) && IsStaticNetworkConfigSectValid((CCParameterBlock.CCStaticNetworkConfigSect*)((byte*)@this + 268UL)) && IsQoSParamSectValid((CCParameterBlock.CCQoSParamSect*)((byte*)@this + 524UL)) && IsTonemaskNotchingParamSectValid((CCParameterBlock.CCTonemaskNotchingParamSect*)((byte*)@this + 2572UL)) && IsFeatureConfigurationSectValid((CCParameterBlock.CCFeatureConfigurationSect*)((byte*)@this + 7692UL)) && IsV3_1ConfigurationSectValid((CCParameterBlock.CCV3_1ConfigurationSect*)((byte*)@this + 7864UL)) && IsV3_3ConfigurationSectValid((CCParameterBlock.CCV3_3ConfigurationSect*)((byte*)@this + 7992UL)) && IsV3_3_2ConfigurationSectValid((CCParameterBlock.CCV3_3_2ConfigurationSect*)((byte*)@this + 8072UL)) && IsV3_3_4ConfigurationSectValid((CCParameterBlock.CCV3_3_4ConfigurationSect*)((byte*)@this + 8136UL)) && IsV3_4ConfigurationSectValid((CCParameterBlock.CCV3_4ConfigurationSect*)((byte*)@this + 8200UL)) && IsV4_1ConfigurationSectValid((CCParameterBlock.CCV4_1ConfigurationSect*)((byte*)@this + 10248UL)))
		{
			return true;
		}
		return false;
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsLocalDeviceConfigSectValid(CCParameterBlock.CCLocalDeviceConfigSect* @this)
	{
		// Requires bit 0 of byte 0 clear, byte 232 under 4, and bytes 233 and 234 under 3. Byte
		// 242 must have bits 5, 6 and 7 clear: (b & 48) < 32 leaves only 0 or 16. The pair byte
		// 244 = 1 with byte 245 ≥ 2 is rejected.
		if ((byte)(*(byte*)@this & 1) != 1 && *(byte*)((byte*)@this + 232UL) < 4 && *(byte*)((byte*)@this + 233UL) < 3 && *(byte*)((byte*)@this + 234UL) < 3)
		{
			var b = *(byte*)((byte*)@this + 242UL);
			if ((byte)(b & 48) < 32 && (byte)(b & 192) == 0)
			{
				if (*(byte*)((byte*)@this + 244UL) != 1 || *(byte*)((byte*)@this + 245UL) < 2)
				{
					return true;
				}
			}
		}
		return false;
	}

	/// <summary>
	/// A peer entry is 7 bytes, the stride IsStaticNetworkConfigSectValid uses. A first byte of 0
	/// or 255 is rejected; otherwise bit 0 of byte 1 must be clear.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsPeerNodeValid(CCParameterBlock.CCPeerNodeX* @this)
	{
		var b = *(byte*)@this;
		switch (b)
		{
		case 0:
		case byte.MaxValue:
			return false;
		default:
			return (byte)(*(byte*)((byte*)@this + 1UL) & 1) != 1;
		}
	}

	/// <summary>
	/// Any first byte other than 1 skips all checks. With 1, the peer at offset 1 is checked, and
	/// then the number of further peers given by byte 9 from offset 10; a count of 2 checks the
	/// entries at offsets 10 and 17.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsStaticNetworkConfigSectValid(CCParameterBlock.CCStaticNetworkConfigSect* @this)
	{
		if (*(byte*)@this != 1)
		{
			return true;
		}
		if (!IsPeerNodeValid((CCParameterBlock.CCPeerNodeX*)((byte*)@this + 1UL)))
		{
			return false;
		}
		var num = *(byte*)((byte*)@this + 9UL);
		var ptr = (byte*)@this + 10UL;
		for (var i = 0; i < num; i++)
		{
			if (!IsPeerNodeValid((CCParameterBlock.CCPeerNodeX*)ptr))
			{
				return false;
			}
			ptr += 7;
		}
		return true;
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsAggregationSettingsValid(CCParameterBlock.CCAggregationSettings* @this)
	{
		return *(byte*)@this <= 8;
	}

	/// <summary>
	/// Clears only the lane-count byte; RevertToDefaultProvisionalLaneInfo calls this through the
	/// block's aggregation offset.
	/// </summary>
	public static unsafe void ResetAggregationSettings(CCParameterBlock.CCAggregationSettings* @this)
	{
		*(sbyte*)@this = 0;
	}

	/// <summary>
	/// Bytes 0..3 must each be under 4, the priority-map count at offset 28 at most 8, and the
	/// connection count at offset 32 at most 16. The four 32-bit values from offset 4 must lie
	/// within 10000..65000000. With those caps, 8 maps × 28 bytes fill offsets 36..259 and 16
	/// connections × 100 bytes fill 260..1859, so every walk stays in front of the aggregation
	/// settings at 1860.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsQoSParamSectValid(CCParameterBlock.CCQoSParamSect* @this)
	{
		if (*(byte*)@this < 4 && *(byte*)((byte*)@this + 1UL) < 4 && *(byte*)((byte*)@this + 2UL) < 4 && *(byte*)((byte*)@this + 3UL) < 4 && (uint)(*(int*)((byte*)@this + 28UL)) <= 8 && (uint)(*(int*)((byte*)@this + 32UL)) <= 16)
		{
			for (byte b = 0; b < 4; b++)
			{
				var num = (uint)(*(int*)(b * 4 + (byte*)@this + 4UL));
				if (num < 10000 || num > 65000000)
				{
					return false;
				}
			}
			var map = (byte*)@this + 36UL;
			for (var i = 0u; i < (uint)(*(int*)((byte*)@this + 28UL)); i++)
			{
				if (!IsClassifierPriorityMapValid((CCClassifierPriorityMap_PIB*)map))
				{
					return false;
				}
				map += 28;
			}
			var count = (uint)(*(int*)((byte*)@this + 32UL));
			var connection = (byte*)@this + 260UL;
			for (var j = 0u; j < count; j++)
			{
				if (!IsAutoConnectionValid((CCAutoConnection_PIB*)connection))
				{
					return false;
				}
				connection += 100;
			}
			return IsAggregationSettingsValid(GetAggregationSettingsPointer(@this));
		}
		return false;
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsFeatureConfigurationSectValid(CCParameterBlock.CCFeatureConfigurationSect* @this)
	{
		// Only when the 32-bit value at offset 24 equals 1 must the value at offset 28 lie within
		// 2..1440; any other switch value skips that check.
		if (*(int*)((byte*)@this + 24UL) == 1)
		{
			var num = (uint)(*(int*)((byte*)@this + 28UL));
			if (num < 2 || num > 1440)
			{
				return false;
			}
		}
		return true;
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsV3_0ConfigurationSectValid(CCParameterBlock.CCV3_0ConfigurationSect* @this)
	{
		return true;
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsV3_1ConfigurationSectValid(CCParameterBlock.CCV3_1ConfigurationSect* @this)
	{
		// When the 32-bit value at offset 98 equals 1, the value at offset 102 must lie within
		// 100..1000.
		if (*(int*)((byte*)@this + 98UL) == 1)
		{
			var num = (uint)(*(int*)((byte*)@this + 102UL));
			if (num > 1000 || num < 100)
			{
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// Each check nests inside the previous one, and any failure returns false. Word 0 must be
	/// under 13. The values at offsets 8 and 12 must each be 0 or within 65536..16777216
	/// (2^16..2^24), and the value at offset 16 must be under 16. Byte 20 must be under 4, and when
	/// it is 1, the value at offset 21 must lie within 1227..5016 and the value at offset 25 must
	/// be under 8.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsV3_3ConfigurationSectValid(CCParameterBlock.CCV3_3ConfigurationSect* @this)
	{
		uint num;
		uint num2;
		if ((uint)(*(int*)@this) < 13)
		{
			var num3 = (uint)(*(int*)((byte*)@this + 8UL));
			if (num3 == 0 || (num3 >= 65536 && num3 <= 16777216))
			{
				num2 = (uint)(*(int*)((byte*)@this + 12UL));
				if (num2 == 0 || (num2 >= 65536 && num2 <= 16777216))
				{
					if ((uint)(*(int*)((byte*)@this + 16UL)) < 16)
					{
						uint num4;
						var b = *(byte*)((byte*)@this + 20UL);
						if (b < 4)
						{
							if (b == 1)
							{
								num4 = (uint)(*(int*)((byte*)@this + 21UL));
								if (num4 > 5016 || num4 < 1227 || (uint)(*(int*)((byte*)@this + 25UL)) >= 8)
								{
									return false;
								}
							}
							// Rejects only the combination byte 54 = 1 with byte 55 ≥ 7; either
							// condition alone is fine.
							if (*(byte*)((byte*)@this + 54UL) != 1 || *(byte*)((byte*)@this + 55UL) < 7)
							{
								// When byte 29 is 1, the four bytes at offsets 30..33 must sum to
								// at most 100, and bytes 56 and 57 must each be at most 100.
								// Example: 40 + 30 + 20 + 10 = 100 passes, while 40 + 30 + 20 + 11
								// fails.
								if (*(byte*)((byte*)@this + 29UL) == 1)
								{
									num = 0u;
									var ptr3 = (byte*)@this + 30UL;
									for (var b2 = 0u; b2 < 4; b2++)
									{
										num = *(ptr3 + b2) + num;
									}
									if (num > 100)
									{
										return false;
									}
									if (*(byte*)((byte*)@this + 56UL) > 100)
									{
										return false;
									}
									if (*(byte*)((byte*)@this + 57UL) > 100)
									{
										return false;
									}
								}
								// The low-power block starts at offset 34; its result becomes the
								// result of the whole section check.
								return IsLowPowerModeConfigurationValid((CCParameterBlock.CLowPowerModeConfiguration*)((byte*)@this + 34UL));
							}
						}
					}
				}
			}
		}
		return false;
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsV3_4ConfigurationSectValid(CCParameterBlock.CCV3_4ConfigurationSect* @this)
	{
		// Any first byte other than 192 accepts the section without further checks.
		if (*(byte*)@this != 192)
		{
			return true;
		}
		// The count at offset 5 (at most 40) drives the 30-byte entry loop below; the count at
		// offset 1206 (at most 34) drives the 11-byte record loop.
		var b = *(byte*)((byte*)@this + 5UL);
		if (b > 40)
		{
			return false;
		}
		var b2 = *(byte*)((byte*)@this + 1206UL);
		if (b2 > 34)
		{
			return false;
		}
		for (byte b6 = 0; b6 < b2; b6++)
		{
			// Records of 11 bytes start at offset 1207. Bytes 0 and 1 of each must be under 34 and
			// the next three at most 40, and the first of those three may not equal 40.
			var num2 = b6 * 11;
			if (*(byte*)((byte*)@this + num2 + 1207UL) >= 34 || *(byte*)((byte*)@this + num2 + 1208UL) >= 34)
			{
				return false;
			}
			for (byte b5 = 0; b5 < 3; b5++)
			{
				if (*(byte*)((byte*)@this + (b5 + num2) + 1209UL) > 40)
				{
					return false;
				}
				if (*(byte*)((byte*)@this + num2 + 1209UL) == 40)
				{
					return false;
				}
			}
		}
		for (byte b7 = 0; b7 < b; b7++)
		{
			// Entry n begins n × 30 bytes from the section start. Its byte 6 must be under 40 and
			// its byte 7 at most 6, so entry 2 checks bytes 66 and 67.
			var entry = (byte*)@this + b7 * 30;
			if (*(entry + 6) >= 40)
			{
				return false;
			}
			if (*(entry + 7) > 6)
			{
				return false;
			}
		}
		// Byte 1757 and the three bytes at 1758..1760 must each be at most 12.
		if (*(byte*)((byte*)@this + 1757UL) > 12)
		{
			return false;
		}
		for (byte b8 = 0; b8 < 3; b8++)
		{
			if (*(byte*)((byte*)@this + b8 + 1758UL) > 12)
			{
				return false;
			}
		}
		// After promotion the int masks select bits 0 and 8..15 (-255) and bits 0 and 12..15
		// (-4095). The word at 1761 may therefore use only bits 1..7, so 0x00FE passes and 0x0101
		// fails; the word at 1763 may use only bits 1..11.
		if ((*(ushort*)((byte*)@this + 1761UL) & -255) != 0)
		{
			return false;
		}
		if ((*(ushort*)((byte*)@this + 1763UL) & -4095) != 0)
		{
			return false;
		}
		if (!IsV3_4LimitsValid(@this))
		{
			return false;
		}
		// Each optional subsection is checked only when its 16-bit enable word (at 1829, 1855,
		// 1877, 1899 or 1928) is nonzero. Each subsection validator then requires some bit among
		// 1..7 of that word (mask 254), so a word of exactly 1 reaches the check and is rejected
		// there.
		if (*(ushort*)((byte*)@this + 1829UL) != 0 && !IsV3_4Section1Valid(@this))
		{
			return false;
		}
		if (*(ushort*)((byte*)@this + 1855UL) != 0 && !IsV3_4Section2Valid(@this))
		{
			return false;
		}
		if (*(ushort*)((byte*)@this + 1877UL) != 0 && !IsV3_4Section3Valid(@this))
		{
			return false;
		}
		if (*(ushort*)((byte*)@this + 1899UL) != 0 && !IsV3_4Section4Valid(@this))
		{
			return false;
		}
		if (*(ushort*)((byte*)@this + 1928UL) != 0 && !IsV3_4Section5Valid(@this))
		{
			return false;
		}
		return true;
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsV3_4LimitsValid(CCParameterBlock.CCV3_4ConfigurationSect* @this)
	{
		// Bytes 1781 and 1782 must each be at most 150, with 1781 strictly below 1782, so 30 and
		// 30 fail. Byte 1785 must be at most 150, 1787 within 20..60, 1788 within 5..20, and 1789
		// within 5..10.
		if (*(byte*)((byte*)@this + 1781UL) <= 150)
		{
			var b = *(byte*)((byte*)@this + 1782UL);
			if (b <= 150)
			{
				var num = *(byte*)((byte*)@this + 1781UL);
				if (num >= (uint)b)
				{
					return false;
				}
				if (*(byte*)((byte*)@this + 1785UL) > 150)
				{
					return false;
				}
				var num2 = *(byte*)((byte*)@this + 1787UL);
				if (num2 >= 20 && num2 <= 60)
				{
					var b2 = *(byte*)((byte*)@this + 1788UL);
					if (b2 >= 5 && b2 <= 20)
					{
						var b3 = *(byte*)((byte*)@this + 1789UL);
						if (b3 >= 5 && b3 <= 10)
						{
							return true;
						}
						return false;
					}
					return false;
				}
				return false;
			}
		}
		return false;
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsV3_4Section1Valid(CCParameterBlock.CCV3_4ConfigurationSect* @this)
	{
		ushort num;
		ushort num2;
		uint num3;
		uint num4;
		ushort num5;
		ushort num6;
		// The 16-bit values at 1823 and 1825 must lie within 100..15000 and the one at 1827 within
		// 20000..60000. The 32-bit values at 1831 and 1835 are skipped when 0 and otherwise
		// limited to 20000..180000; the 16-bit values at 1839 and 1841 follow the same rule with
		// 20000..60000.
		var num7 = *(ushort*)((byte*)@this + 1823UL);
		if (num7 >= 100 && num7 <= 15000)
		{
			num6 = *(ushort*)((byte*)@this + 1825UL);
			if (num6 >= 100 && num6 <= 15000)
			{
				num5 = *(ushort*)((byte*)@this + 1827UL);
				if (num5 >= 20000 && num5 <= 60000)
				{
					num4 = (uint)(*(int*)((byte*)@this + 1831UL));
					if (num4 != 0)
					{
						if (num4 < 20000 || num4 > 180000)
						{
							return false;
						}
					}
					num3 = (uint)(*(int*)((byte*)@this + 1835UL));
					if (num3 != 0)
					{
						if (num3 < 20000 || num3 > 180000)
						{
							return false;
						}
					}
					num2 = *(ushort*)((byte*)@this + 1841UL);
					if (num2 != 0)
					{
						if (num2 < 20000 || num2 > 60000)
						{
							return false;
						}
					}
					num = *(ushort*)((byte*)@this + 1839UL);
					if (num != 0)
					{
						if (num < 20000 || num > 60000)
						{
							return false;
						}
					}
					return (ushort)(*(ushort*)((byte*)@this + 1829UL) & 254) != 0;
				}
				return false;
			}
			return false;
		}
		return false;
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsV3_4Section2Valid(CCParameterBlock.CCV3_4ConfigurationSect* @this)
	{
		// Two 16-bit values within 100..15000, at offsets 1851 and 1853; then the enable word must
		// have a bit among 1..7 set.
		var num = *(ushort*)((byte*)@this + 1851UL);
		if (num >= 100 && num <= 15000)
		{
			var num2 = *(ushort*)((byte*)@this + 1853UL);
			if (num2 >= 100 && num2 <= 15000)
			{
				return (ushort)(*(ushort*)((byte*)@this + 1855UL) & 254) != 0;
			}
			return false;
		}
		return false;
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsV3_4Section3Valid(CCParameterBlock.CCV3_4ConfigurationSect* @this)
	{
		// Same pattern as section 2, using the values at 1873 and 1875 and the enable word at
		// 1877.
		var num = *(ushort*)((byte*)@this + 1873UL);
		if (num >= 100 && num <= 15000)
		{
			var num2 = *(ushort*)((byte*)@this + 1875UL);
			if (num2 >= 100 && num2 <= 15000)
			{
				return (ushort)(*(ushort*)((byte*)@this + 1877UL) & 254) != 0;
			}
			return false;
		}
		return false;
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsV3_4Section4Valid(CCParameterBlock.CCV3_4ConfigurationSect* @this)
	{
		// Same as section 2, using the values at 1895 and 1897, plus byte 1901, which may only be
		// 0 or 1.
		var num = *(ushort*)((byte*)@this + 1895UL);
		if (num >= 100 && num <= 15000)
		{
			var num2 = *(ushort*)((byte*)@this + 1897UL);
			if (num2 >= 100 && num2 <= 15000)
			{
				if ((ushort)(*(ushort*)((byte*)@this + 1899UL) & 254) == 0)
				{
					return false;
				}
				switch (*(byte*)((byte*)@this + 1901UL))
				{
				case 0:
				case 1:
					return true;
				}
				return false;
			}
			return false;
		}
		return false;
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsV3_4Section5Valid(CCParameterBlock.CCV3_4ConfigurationSect* @this)
	{
		// The values at 1924 and 1926 must lie within 100..15000 and the enable word needs a bit
		// among 1..7. Byte 1930 must be 0 or 1, byte 1937 at most 7, and byte 1938 within 0..2.
		var num = *(ushort*)((byte*)@this + 1924UL);
		if (num >= 100 && num <= 15000)
		{
			var num2 = *(ushort*)((byte*)@this + 1926UL);
			if (num2 >= 100 && num2 <= 15000)
			{
				if ((ushort)(*(ushort*)((byte*)@this + 1928UL) & 254) == 0)
				{
					return false;
				}
				switch (*(byte*)((byte*)@this + 1930UL))
				{
				case 0:
				case 1:
					if (*(byte*)((byte*)@this + 1937UL) > 7)
					{
						return false;
					}
					switch (*(byte*)((byte*)@this + 1938UL))
					{
					case 0:
					case 1:
					case 2:
						return true;
					}
					return false;
				}
				return false;
			}
			return false;
		}
		return false;
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsFeatureGroupEnablementSectValid(CCParameterBlock.CCFeatureGroupEnablementSect* @this)
	{
		return true;
	}

	/// <summary>
	/// The first 32-bit value must be at most 17, and the section address must be 4-byte aligned
	/// (low two bits zero), so the result depends on where the block sits in memory as well as on
	/// its contents. Offset 2572 is a multiple of 4, so this holds exactly when the block start is
	/// 4-byte aligned.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsTonemaskNotchingParamSectValid(CCParameterBlock.CCTonemaskNotchingParamSect* @this)
	{
		if ((uint)(*(int*)@this) > 17)
		{
			return false;
		}
		return ((nint)@this & 3) == 0;
	}

	public static uint GetSizeOfConfigurationBlock()
	{
		// A fixed size; GetConsConnAggregationPrescalerValues reports the same 4620.
		return 4620;
	}

	/// <summary>
	/// Copies min(aArrayLength, 4) bytes and copies nothing when the length is zero. A length of 2
	/// copies entries 0 and 1; a length of 9 copies all 4.
	/// </summary>
	public static unsafe void SetReservedPercentages(CCParameterBlock.CReservedPercentageForCap* @this, byte* apArray, uint aArrayLength)
	{
		byte b = 0;
		if (0u < aArrayLength)
		{
			while (b < 4)
			{
				*(byte*)(b + (byte*)@this) = *(byte*)(b + (byte*)apArray);
				b = (byte)(b + 1);
				if (b >= aArrayLength)
				{
					break;
				}
			}
		}
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsMacAddressEqual(CCMACAddress* @this, CCMACAddress* rCMA)
	{
		// Compares exactly 6 bytes.
		return memcmp(@this, rCMA, 6u) == 0;
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsMacAddressNotEqual(CCMACAddress* @this, CCMACAddress* rCMA)
	{
		return !IsMacAddressEqual(@this, rCMA);
	}

	public static unsafe byte* GetKeyPointer(CCEncryptionKey* @this)
	{
		return (byte*)@this;
	}

	public static unsafe byte* GetNetworkIdPointer(CCNetworkID* @this)
	{
		return (byte*)@this;
	}

	/// <summary>
	/// Keeps the low nibble of byte 6 and replaces the high nibble with aSecurityMode. Byte 0x25
	/// with mode 3 becomes 0x35; bits of a mode above 15 are dropped by the sbyte cast.
	/// </summary>
	public static unsafe void SetSecurityMode(CCNetworkID* @this, int aSecurityMode)
	{
		*(sbyte*)((byte*)@this + 6UL) = (sbyte)(*(byte*)((byte*)@this + 6UL) & 0xF | aSecurityMode << 4);
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsNetworkIdEqual(CCNetworkID* @this, CCNetworkID* rCNI)
	{
		// Compares 7 bytes, which includes byte 6, so the security-mode nibble also takes part in
		// equality.
		return memcmp(@this, rCNI, 7u) == 0;
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsNetworkIdNotEqual(CCNetworkID* @this, CCNetworkID* rCNI)
	{
		return !IsNetworkIdEqual(@this, rCNI);
	}

	/// <summary>
	/// Sets type 1 and bytes 2 and 3 to 2 and 4, and fills the 16-bit field at offset 4 and the
	/// 32-bit field at offset 6 with all-one bits.
	/// </summary>
	public static unsafe void InitializeSimplifiedCspec(CCSimplifiedCSPEC_PIB* @this)
	{
		*(short*)@this = 1;
		*(sbyte*)((byte*)@this + 2UL) = 2;
		*(sbyte*)((byte*)@this + 3UL) = 4;
		*(short*)((byte*)@this + 4UL) = unchecked((short)65535);
		*(int*)((byte*)@this + 6UL) = -1;
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsPibVersionEqual(CCParameterBlock.CCPIBVersion* @this, CCParameterBlock.CCPIBVersion* rCPV)
	{
		// Only the first two bytes take part; all other bytes of the version are ignored.
		return *(byte*)@this == *(byte*)rCPV && *(byte*)((byte*)@this + 1UL) == *(byte*)((byte*)rCPV + 1UL);
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsPibVersionNotEqual(CCParameterBlock.CCPIBVersion* @this, CCParameterBlock.CCPIBVersion* rCPV)
	{
		return !IsPibVersionEqual(@this, rCPV);
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsPibVersionAtLeast(CCParameterBlock.CCPIBVersion* @this, CCParameterBlock.CCPIBVersion* rCPV)
	{
		// Orders by byte 0 first and by byte 1 only when byte 0 ties. For example, (3,4) is at
		// least (3,2) and (2,9), but not (4,0).
		var b = *(byte*)@this;
		var b2 = *(byte*)rCPV;
		if (b == b2)
		{
			return *(byte*)((byte*)@this + 1UL) >= *(byte*)((byte*)rCPV + 1UL);
		}
		return b > b2;
	}

	/// <summary>
	/// The Ethernet options hold one byte per flag. Byte 0 is the MAC table override, byte 1 the
	/// flow-control disable, byte 2 the sniffing flags and byte 3 the PHY-mode override. Bytes 4..7
	/// hold a 32-bit frame rate, byte 8 is the auto-negotiation disable, 9 the speed, 10 the
	/// duplex, 11 and 12 their overrides, and 13 and 14 a selection pair.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsMacTablePriorityOverridden(CCParameterBlock.CCInterfaceConfigSect.CCEthernetOptions* @this)
	{
		return *(byte*)@this == 1;
	}

	public static unsafe void SetMacTablePriorityOverride(CCParameterBlock.CCInterfaceConfigSect.CCEthernetOptions* @this, [MarshalAsAttribute(UnmanagedType.U1)] bool aOverride)
	{
		var ptr = @this;
		sbyte value;
		if (!aOverride)
		{
			value = 0;
		}
		else
		{
			value = 1;
		}
		*(sbyte*)ptr = value;
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsFlowControlDisabled(CCParameterBlock.CCInterfaceConfigSect.CCEthernetOptions* @this)
	{
		return *(byte*)((byte*)@this + 1UL) == 1;
	}

	public static unsafe void SetFlowControlDisable(CCParameterBlock.CCInterfaceConfigSect.CCEthernetOptions* @this, [MarshalAsAttribute(UnmanagedType.U1)] bool aFlowControlDisable)
	{
		var ptr = (byte*)@this + 1UL;
		sbyte value;
		if (!aFlowControlDisable)
		{
			value = 0;
		}
		else
		{
			value = 1;
		}
		*(sbyte*)ptr = value;
	}

	public static unsafe uint GetSniffingAdvertisementFlags(CCParameterBlock.CCInterfaceConfigSect.CCEthernetOptions* @this)
	{
		return *(byte*)((byte*)@this + 2UL);
	}

	public static unsafe void SetSniffingAdvertisementFlags(CCParameterBlock.CCInterfaceConfigSect.CCEthernetOptions* @this, byte aAdvertisementCapabilities)
	{
		*(byte*)((byte*)@this + 2UL) = aAdvertisementCapabilities;
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsPhyModePriorityOverridden(CCParameterBlock.CCInterfaceConfigSect.CCEthernetOptions* @this)
	{
		// This override is stored as 3, not 1, and the reader tests for exactly 3, so a byte of 1
		// reads as not overridden.
		return *(byte*)((byte*)@this + 3UL) == 3;
	}

	public static unsafe void SetPhyModePriorityOverride(CCParameterBlock.CCInterfaceConfigSect.CCEthernetOptions* @this, [MarshalAsAttribute(UnmanagedType.U1)] bool aOverride)
	{
		var ptr = (byte*)@this + 3UL;
		sbyte value;
		if (!aOverride)
		{
			value = 0;
		}
		else
		{
			// Writes 3 to match what IsPhyModePriorityOverridden tests for.
			value = 3;
		}
		*(sbyte*)ptr = value;
	}

	public static unsafe uint GetMaxFramesPerSec(CCParameterBlock.CCInterfaceConfigSect.CCEthernetOptions* @this)
	{
		return (uint)(*(int*)((byte*)@this + 4UL));
	}

	public static unsafe void SetMaxFramesPerSec(CCParameterBlock.CCInterfaceConfigSect.CCEthernetOptions* @this, uint aMaxFramesPerSec)
	{
		*(int*)((byte*)@this + 4UL) = (int)aMaxFramesPerSec;
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsAutoNegotiationDisabled(CCParameterBlock.CCInterfaceConfigSect.CCEthernetOptions* @this)
	{
		return *(byte*)((byte*)@this + 8UL) == 1;
	}

	public static unsafe void SetAutoNegotiationDisable(CCParameterBlock.CCInterfaceConfigSect.CCEthernetOptions* @this, [MarshalAsAttribute(UnmanagedType.U1)] bool aAutoNegotiationDisable)
	{
		var ptr = (byte*)@this + 8UL;
		sbyte value;
		if (!aAutoNegotiationDisable)
		{
			value = 0;
		}
		else
		{
			value = 1;
		}
		*(sbyte*)ptr = value;
	}

	public static unsafe byte GetEnetSpeedSetting(CCParameterBlock.CCInterfaceConfigSect.CCEthernetOptions* @this)
	{
		return *(byte*)((byte*)@this + 9UL);
	}

	public static unsafe void SetEnetSpeedSetting(CCParameterBlock.CCInterfaceConfigSect.CCEthernetOptions* @this, byte aEnetSpeedSetting)
	{
		*(byte*)((byte*)@this + 9UL) = aEnetSpeedSetting;
	}

	public static unsafe byte GetEnetDuplexSetting(CCParameterBlock.CCInterfaceConfigSect.CCEthernetOptions* @this)
	{
		return *(byte*)((byte*)@this + 10UL);
	}

	public static unsafe void SetEnetDuplexSetting(CCParameterBlock.CCInterfaceConfigSect.CCEthernetOptions* @this, byte aEnetDuplexSetting)
	{
		*(byte*)((byte*)@this + 10UL) = aEnetDuplexSetting;
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsSpeedSettingOverridden(CCParameterBlock.CCInterfaceConfigSect.CCEthernetOptions* @this)
	{
		return *(byte*)((byte*)@this + 11UL) == 1;
	}

	public static unsafe void SetEnetSpeedSettingOverride(CCParameterBlock.CCInterfaceConfigSect.CCEthernetOptions* @this, [MarshalAsAttribute(UnmanagedType.U1)] bool aOverride)
	{
		var ptr = (byte*)@this + 11UL;
		sbyte value;
		if (!aOverride)
		{
			value = 0;
		}
		else
		{
			value = 1;
		}
		*(sbyte*)ptr = value;
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsDuplexSettingOverridden(CCParameterBlock.CCInterfaceConfigSect.CCEthernetOptions* @this)
	{
		return *(byte*)((byte*)@this + 12UL) == 1;
	}

	public static unsafe void SetEnetDuplexSettingOverride(CCParameterBlock.CCInterfaceConfigSect.CCEthernetOptions* @this, [MarshalAsAttribute(UnmanagedType.U1)] bool aOverride)
	{
		var ptr = (byte*)@this + 12UL;
		sbyte value;
		if (!aOverride)
		{
			value = 0;
		}
		else
		{
			value = 1;
		}
		*(sbyte*)ptr = value;
	}

	public static unsafe void GetEnetSpeedAndDuplexSetting(CCParameterBlock.CCInterfaceConfigSect.CCEthernetOptions* @this, byte* arSelection, byte* arSelectionData)
	{
		*arSelection = *(byte*)((byte*)@this + 13UL);
		*arSelectionData = *(byte*)((byte*)@this + 14UL);
	}

	public static unsafe void SetEnetSpeedAndDuplexSetting(CCParameterBlock.CCInterfaceConfigSect.CCEthernetOptions* @this, byte aSelection, byte aSelectionData)
	{
		*(byte*)((byte*)@this + 13UL) = aSelection;
		*(byte*)((byte*)@this + 14UL) = aSelectionData;
	}

	/// <summary>
	/// The PCI option flags are one byte each: 0 forces 33 MHz, 1 is link status, 2 and 3 are the
	/// device ID and sub-ID overrides; each reads as true only at exactly 1.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsForce33MHz(CCParameterBlock.CCInterfaceConfigSect.CCPciOptions* @this)
	{
		return *(byte*)@this == 1;
	}

	public static unsafe void SetForce33MHz(CCParameterBlock.CCInterfaceConfigSect.CCPciOptions* @this, [MarshalAsAttribute(UnmanagedType.U1)] bool aForce33MHz)
	{
		var ptr = @this;
		sbyte value;
		if (!aForce33MHz)
		{
			value = 0;
		}
		else
		{
			value = 1;
		}
		*(sbyte*)ptr = value;
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsLinkStatusOnPowerlineEnabled(CCParameterBlock.CCInterfaceConfigSect.CCPciOptions* @this)
	{
		return *(byte*)((byte*)@this + 1UL) == 1;
	}

	public static unsafe void SetLinkStatusOnPowerline(CCParameterBlock.CCInterfaceConfigSect.CCPciOptions* @this, [MarshalAsAttribute(UnmanagedType.U1)] bool aLinkStatusOnPowerline)
	{
		var ptr = (byte*)@this + 1UL;
		sbyte value;
		if (!aLinkStatusOnPowerline)
		{
			value = 0;
		}
		else
		{
			value = 1;
		}
		*(sbyte*)ptr = value;
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsDeviceIdOverridden(CCParameterBlock.CCInterfaceConfigSect.CCPciOptions* @this)
	{
		return *(byte*)((byte*)@this + 2UL) == 1;
	}

	public static unsafe void SetDeviceIdOverride(CCParameterBlock.CCInterfaceConfigSect.CCPciOptions* @this, [MarshalAsAttribute(UnmanagedType.U1)] bool aOverride)
	{
		var ptr = (byte*)@this + 2UL;
		sbyte value;
		if (!aOverride)
		{
			value = 0;
		}
		else
		{
			value = 1;
		}
		*(sbyte*)ptr = value;
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsDeviceSubIdOverridden(CCParameterBlock.CCInterfaceConfigSect.CCPciOptions* @this)
	{
		return *(byte*)((byte*)@this + 3UL) == 1;
	}

	public static unsafe void SetDeviceSubIdOverride(CCParameterBlock.CCInterfaceConfigSect.CCPciOptions* @this, [MarshalAsAttribute(UnmanagedType.U1)] bool aOverride)
	{
		var ptr = (byte*)@this + 3UL;
		sbyte value;
		if (!aOverride)
		{
			value = 0;
		}
		else
		{
			value = 1;
		}
		*(sbyte*)ptr = value;
	}

	public static unsafe CCParameterBlock.CCInterfaceConfigSect.CCPciOptions.CCPciDeviceId* GetPciDeviceIdPointer(CCParameterBlock.CCInterfaceConfigSect.CCPciOptions* @this)
	{
		// The device ID structure begins at offset 4, after the four flag bytes.
		return (CCParameterBlock.CCInterfaceConfigSect.CCPciOptions.CCPciDeviceId*)((byte*)@this + 4UL);
	}

	/// <summary>
	/// IGMP settings: byte 0 is the override flag, byte 1 holds flag bits 0..2, and byte 2 is the
	/// copy count.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsIgmpOverridden(CCParameterBlock.CCIgmpConfigSect* @this)
	{
		return *(byte*)@this == 1;
	}

	public static unsafe void SetIgmpOverride(CCParameterBlock.CCIgmpConfigSect* @this, [MarshalAsAttribute(UnmanagedType.U1)] bool aOverride)
	{
		var ptr = @this;
		sbyte value;
		if (!aOverride)
		{
			value = 0;
		}
		else
		{
			value = 1;
		}
		*(sbyte*)ptr = value;
	}

	public static unsafe byte GetIgmpConfigFlags(CCParameterBlock.CCIgmpConfigSect* @this)
	{
		return *(byte*)((byte*)@this + 1UL);
	}

	public static unsafe void SetIgmpConfigFlags(CCParameterBlock.CCIgmpConfigSect* @this, byte aConfigFlags)
	{
		*(byte*)((byte*)@this + 1UL) = aConfigFlags;
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsExpireStreamAllSystemsQueryDisabled(CCParameterBlock.CCIgmpConfigSect* @this)
	{
		return (byte)(*(byte*)((byte*)@this + 1UL) & 1) != 0;
	}

	/// <summary>
	/// Sets or clears bit 0 only and leaves the other flag bits as they were; 254 is ~1 within a
	/// byte.
	/// </summary>
	public static unsafe void SetExpireStreamAllSystemsQueryDisable(CCParameterBlock.CCIgmpConfigSect* @this, [MarshalAsAttribute(UnmanagedType.U1)] bool aDisableExpireStreamAllSystemsQuery)
	{
		if (aDisableExpireStreamAllSystemsQuery)
		{
			*(sbyte*)((byte*)@this + 1UL) = (sbyte)(*(byte*)((byte*)@this + 1UL) | 1);
		}
		else
		{
			*(sbyte*)((byte*)@this + 1UL) = (sbyte)(*(byte*)((byte*)@this + 1UL) & 254);
		}
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsExpireStreamGroupSpecificQueryDisabled(CCParameterBlock.CCIgmpConfigSect* @this)
	{
		// (& 2) >> 1 yields 0 or 1, which is then tested against zero.
		return (byte)(*(byte*)((byte*)@this + 1UL) & 2) >> 1 != 0;
	}

	public static unsafe void SetExpireStreamGroupSpecificQueryDisable(CCParameterBlock.CCIgmpConfigSect* @this, [MarshalAsAttribute(UnmanagedType.U1)] bool aDisableExpireStreamGroupSpecificQuery)
	{
		if (aDisableExpireStreamGroupSpecificQuery)
		{
			*(sbyte*)((byte*)@this + 1UL) = (sbyte)(*(byte*)((byte*)@this + 1UL) | 2);
		}
		else
		{
			*(sbyte*)((byte*)@this + 1UL) = (sbyte)(*(byte*)((byte*)@this + 1UL) & 253);
		}
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsForwardUnknownGroupsEnabled(CCParameterBlock.CCIgmpConfigSect* @this)
	{
		return (byte)(*(byte*)((byte*)@this + 1UL) & 4) >> 2 != 0;
	}

	/// <summary>
	/// Bit 2 is handled the same way; 251 is ~4 within a byte.
	/// </summary>
	public static unsafe void SetForwardUnknownGroups(CCParameterBlock.CCIgmpConfigSect* @this, [MarshalAsAttribute(UnmanagedType.U1)] bool aForwardUnkownGroups)
	{
		if (aForwardUnkownGroups)
		{
			*(sbyte*)((byte*)@this + 1UL) = (sbyte)(*(byte*)((byte*)@this + 1UL) | 4);
		}
		else
		{
			*(sbyte*)((byte*)@this + 1UL) = (sbyte)(*(byte*)((byte*)@this + 1UL) & 251);
		}
	}

	public static unsafe byte GetNumCopiesToSendPowerlineFrame(CCParameterBlock.CCIgmpConfigSect* @this)
	{
		return *(byte*)((byte*)@this + 2UL);
	}

	public static unsafe void SetNumCopiesToSendPowerlineFrame(CCParameterBlock.CCIgmpConfigSect* @this, byte aNumCopiesToSendPowerlineFrame)
	{
		*(byte*)((byte*)@this + 2UL) = aNumCopiesToSendPowerlineFrame;
	}

	public static unsafe CCParameterBlock.CCAggregationSettings* GetAggregationSettingsPointer(CCParameterBlock.CCQoSParamSect* @this)
	{
		// 1860 is the offset right after the 16 connection entries in the QoS section; 524 + 1860
		// = 2384 is the block offset the lane-info helpers use.
		return (CCParameterBlock.CCAggregationSettings*)((byte*)@this + 1860UL);
	}

	/// <summary>
	/// Writes the identity map: entry i holds i for i = 0..11, so each GPIO maps to itself.
	/// </summary>
	public static unsafe void InitializeGpioMap(CCParameterBlock.CCGpioMap* @this)
	{
		byte b = 0;
		var ptr = @this;
		do
		{
			*(byte*)ptr = b;
			b = (byte)(b + 1);
			ptr = (CCParameterBlock.CCGpioMap*)((byte*)ptr + 1UL);
		} while (b < 12);
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsValidGpioIndex(CCParameterBlock.CCGpioMap* @this, byte iGpio)
	{
		return iGpio < 12;
	}

	/// <summary>
	/// Both indexes must be under 12. On success the target is stored and returned; otherwise
	/// nothing is written and 255 comes back. For example, (3, 7) stores 7 at entry 3 and returns
	/// 7, while (3, 12) returns 255.
	/// </summary>
	public static unsafe byte SetMappedLed(CCParameterBlock.CCGpioMap* @this, byte iSrcGpio, byte iTgtGpio)
	{
		if (iSrcGpio < 12 && iTgtGpio < 12)
		{
			*(byte*)(iSrcGpio + (byte*)@this) = iTgtGpio;
			return iTgtGpio;
		}
		return byte.MaxValue;
	}

	public static unsafe CCParameterBlock.CCLECControlObject* GetLecControlObjectPointer(CCParameterBlock.CCV3_1ConfigurationSect* @this, byte aIndex)
	{
		// Two-byte entries from offset 66, so index 0 is at 66 and index 5 at 76.
		return (CCParameterBlock.CCLECControlObject*)(aIndex * 2 + (byte*)@this + 66UL);
	}

	/// <summary>
	/// The sbyte cast keeps the low 8 bits, so 300 is stored as 44.
	/// </summary>
	public static unsafe void SetReservedPercentageForCap(CCParameterBlock.CReservedPercentageForCap* @this, uint aCap, uint aPercentage)
	{
		*(sbyte*)(aCap + (byte*)@this) = (sbyte)aPercentage;
	}

	/// <summary>
	/// The first byte 16 leaves the low four bits clear, so IsLowPowerModeEnabled reports these
	/// defaults as disabled.
	/// </summary>
	public static unsafe void SetDefaultLowPowerModeConfiguration(CCParameterBlock.CLowPowerModeConfiguration* @this)
	{
		*(sbyte*)@this = 16;
		*(sbyte*)((byte*)@this + 1UL) = 1;
		*(int*)((byte*)@this + 8UL) = 1000;
		*(int*)((byte*)@this + 4UL) = 1000;
		*(int*)((byte*)@this + 12UL) = 5000;
	}

	/// <summary>
	/// The 16-bit flags word at offset 0 holds one bit per setting. Bits 0..2 are the disable
	/// switches, bits 3..7 and 10..13 the override and enable flags, and bits 8 and 9 the
	/// overridable switches.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsCounterCompensationDisabled(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* @this)
	{
		return (*(ushort*)@this & 1) == 1;
	}

	/// <summary>
	/// Merges with old ^ ((new ^ old) &amp; mask). Bits outside the mask cancel out and keep their
	/// old value, while the masked bit takes the new one. Example: the word 0x0006 with disable =
	/// true gives 0x0006 ^ ((1 ^ 6) &amp; 1) = 0x0007.
	/// </summary>
	public static unsafe void SetCounterCompensationDisable(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* @this, [MarshalAsAttribute(UnmanagedType.U1)] bool aDisable)
	{
		var ptr = @this;
		var num = *(ushort*)@this;
		short value;
		if (!aDisable)
		{
			value = 0;
		}
		else
		{
			value = 1;
		}
		*(short*)ptr = (short)(num ^ (value ^ *(ushort*)@this) & 1);
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsAckTimeoutBoostDisabled(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* @this)
	{
		return (*(ushort*)@this & 2) == 2;
	}

	/// <summary>
	/// The same masked merge on bit 1; value is shifted into place before the XOR.
	/// </summary>
	public static unsafe void SetAckTimeoutBoostDisable(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* @this, [MarshalAsAttribute(UnmanagedType.U1)] bool aDisable)
	{
		var ptr = @this;
		var num = *(ushort*)@this;
		short value;
		if (!aDisable)
		{
			value = 0;
		}
		else
		{
			value = 1;
		}
		*(short*)ptr = (short)(num ^ (value << 1 ^ *(ushort*)@this) & 2);
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsPriorityInversionAvoidanceDisabled(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* @this)
	{
		return (*(ushort*)@this & 4) == 4;
	}

	public static unsafe void SetPriorityInversionAvoidanceDisable(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* @this, [MarshalAsAttribute(UnmanagedType.U1)] bool aDisable)
	{
		var ptr = @this;
		var num = *(ushort*)@this;
		short value;
		if (!aDisable)
		{
			value = 0;
		}
		else
		{
			value = 1;
		}
		*(short*)ptr = (short)(num ^ (value << 2 ^ *(ushort*)@this) & 4);
	}

	/// <summary>
	/// The flag bit 3 is merged first, then both times are written unconditionally, even when the
	/// override is turned off.
	/// </summary>
	public static unsafe void SetCounterCompensation(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* @this, [MarshalAsAttribute(UnmanagedType.U1)] bool abOverideDefault, uint aTxExpiryTime_ms, uint aRxExpiryTime_ms)
	{
		var ptr = @this;
		var num = *(ushort*)@this;
		short value;
		if (!abOverideDefault)
		{
			value = 0;
		}
		else
		{
			value = 1;
		}
		*(short*)ptr = (short)(num ^ (value << 3 ^ *(ushort*)@this) & 8);
		*(int*)((byte*)@this + 2UL) = (int)aTxExpiryTime_ms;
		*(int*)((byte*)@this + 6UL) = (int)aRxExpiryTime_ms;
	}

	public static unsafe void SetResoundTimeout(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* @this, [MarshalAsAttribute(UnmanagedType.U1)] bool abOverideDefault, uint aTimeoutToResound_ms)
	{
		var ptr = @this;
		var num = *(ushort*)@this;
		short value;
		if (!abOverideDefault)
		{
			value = 0;
		}
		else
		{
			value = 1;
		}
		*(short*)ptr = (short)(num ^ (value << 4 ^ *(ushort*)@this) & 16);
		*(int*)((byte*)@this + 10UL) = (int)aTimeoutToResound_ms;
	}

	public static unsafe void SetUnresponsiveLinkSackLimit(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* @this, [MarshalAsAttribute(UnmanagedType.U1)] bool abOverideDefault, uint aMissingSackThreshold, uint aUnplugTimeout_ms)
	{
		var ptr = @this;
		var num = *(ushort*)@this;
		short value;
		if (!abOverideDefault)
		{
			value = 0;
		}
		else
		{
			value = 1;
		}
		*(short*)ptr = (short)(num ^ (value << 5 ^ *(ushort*)@this) & 32);
		*(int*)((byte*)@this + 14UL) = (int)aMissingSackThreshold;
		*(int*)((byte*)@this + 18UL) = (int)aUnplugTimeout_ms;
	}

	public static unsafe void SetHpFallbackBeaconSetting(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* @this, [MarshalAsAttribute(UnmanagedType.U1)] bool abOverideDefault)
	{
		var ptr = @this;
		var num = *(ushort*)@this;
		short value;
		if (!abOverideDefault)
		{
			value = 0;
		}
		else
		{
			value = 1;
		}
		*(short*)ptr = (short)(num ^ (value << 6 ^ *(ushort*)@this) & 64);
	}

	/// <summary>
	/// Inverse of GetContentionWindow: the window must be 2^(k+1) - 1 for some k in 0..5, and k is
	/// stored in the cap's 3-bit field. A window of 15 gives num = 16 = 1 &lt;&lt; 4, so k = 3. Any
	/// other value, such as 10, runs k up to 6 and returns false without writing.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool SetContentionWindow(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* @this, uint aCap, uint aBackoffProcCount, uint aContentionWindow)
	{
		ushort num2;
		if (aCap >= 4)
		{
			return false;
		}
		if (aBackoffProcCount >= 4)
		{
			return false;
		}
		ushort b = 0;
		var num = aContentionWindow + 1;
		while ((int)num != 1 << b + 1)
		{
			b = (ushort)(b + 1);
			if (b >= 6)
			{
				return false;
			}
		}
		num2 = (ushort)(aCap * 3);
		*(short*)((uint)(aBackoffProcCount * 2) + (byte*)@this + 22UL) = (short)(~(7 << (int)num2) & *(ushort*)((uint)(aBackoffProcCount * 2) + (byte*)@this + 22UL) | b << (int)num2);
		return true;
	}

	/// <summary>
	/// Stores the low byte of the count at offset 30 + procedure index (30..33) after the index
	/// check.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool SetBackoffDeferalCount(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* @this, uint aBackoffProcCount, uint aBackoffDeferalCount)
	{
		if (aBackoffProcCount >= 4)
		{
			return false;
		}
		*(sbyte*)(aBackoffProcCount + (byte*)@this + 30UL) = (sbyte)aBackoffDeferalCount;
		return true;
	}

	public static unsafe void SetCrossLayerBackoff(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* @this, [MarshalAsAttribute(UnmanagedType.U1)] bool abOverideDefault)
	{
		var ptr = @this;
		var num = *(ushort*)@this;
		short value;
		if (!abOverideDefault)
		{
			value = 0;
		}
		else
		{
			value = 1;
		}
		*(short*)ptr = (short)(num ^ (value << 7 ^ *(ushort*)@this) & 128);
	}

	/// <summary>
	/// Applies the same three limits as GetPrioritizedBufferProcessing before writing, so stored
	/// pairs always read back successfully.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool SetPrioritizedBufferProcessing(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* @this, uint aExclusiveTxPbs_percentage, uint aExclusiveRxPbs_percentage)
	{
		if (aExclusiveTxPbs_percentage > 100)
		{
			return false;
		}
		if (aExclusiveRxPbs_percentage > 100)
		{
			return false;
		}
		if (aExclusiveTxPbs_percentage + aExclusiveRxPbs_percentage > 100)
		{
			return false;
		}
		*(sbyte*)((byte*)@this + 39UL) = (sbyte)aExclusiveTxPbs_percentage;
		*(sbyte*)((byte*)@this + 40UL) = (sbyte)aExclusiveRxPbs_percentage;
		return true;
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsToneMapResponseSingleCarrierMaskOverridden(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* @this)
	{
		return (*(ushort*)@this & 1024) == 1024;
	}

	public static unsafe void SetToneMapResponseSingleCarrierMask(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* @this, [MarshalAsAttribute(UnmanagedType.U1)] bool abOverideDefault)
	{
		var ptr = @this;
		var num = *(ushort*)@this;
		short value;
		if (!abOverideDefault)
		{
			value = 0;
		}
		else
		{
			value = 1;
		}
		*(short*)ptr = (short)(num ^ (value << 10 ^ *(ushort*)@this) & 1024);
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsGoodCarrierCountingOverridden(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* @this)
	{
		return (*(ushort*)@this & 2048) == 2048;
	}

	public static unsafe void SetGoodCarrierCountingOverride(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* @this, [MarshalAsAttribute(UnmanagedType.U1)] bool abOverideDefault)
	{
		var ptr = @this;
		var num = *(ushort*)@this;
		short value;
		if (!abOverideDefault)
		{
			value = 0;
		}
		else
		{
			value = 1;
		}
		*(short*)ptr = (short)(num ^ (value << 11 ^ *(ushort*)@this) & 2048);
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsAccessControl40MHzEnabled(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* @this)
	{
		return (*(ushort*)@this & 4096) == 4096;
	}

	public static unsafe void SetAccessControl40MHzEnable(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* @this, [MarshalAsAttribute(UnmanagedType.U1)] bool abEnable)
	{
		var ptr = @this;
		var num = *(ushort*)@this;
		short value;
		if (!abEnable)
		{
			value = 0;
		}
		else
		{
			value = 1;
		}
		*(short*)ptr = (short)(num ^ (value << 12 ^ *(ushort*)@this) & 4096);
	}

	public static unsafe void SetToneMapResponseSingleCarrierMaskOverridable(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* @this, [MarshalAsAttribute(UnmanagedType.U1)] bool abEnable)
	{
		var ptr = @this;
		var num = *(ushort*)@this;
		short value;
		if (!abEnable)
		{
			value = 0;
		}
		else
		{
			value = 1;
		}
		*(short*)ptr = (short)(num ^ (value << 8 ^ *(ushort*)@this) & 256);
	}

	/// <summary>
	/// All three values must be nonzero; the bytes are written only after every check passes, never
	/// partially.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool SetGoodCarrierCounting(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* @this, byte aGoodSoundCountThreshold, byte aSoundCountThreshold_GoodSoundCountPass, byte aSoundCountThreshold_GoodSoundCountFail)
	{
		if (aGoodSoundCountThreshold == 0)
		{
			return false;
		}
		if (aSoundCountThreshold_GoodSoundCountPass == 0)
		{
			return false;
		}
		if (aSoundCountThreshold_GoodSoundCountFail == 0)
		{
			return false;
		}
		*(byte*)((byte*)@this + 34UL) = aGoodSoundCountThreshold;
		*(byte*)((byte*)@this + 35UL) = aSoundCountThreshold_GoodSoundCountPass;
		*(byte*)((byte*)@this + 36UL) = aSoundCountThreshold_GoodSoundCountFail;
		return true;
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsAccessControl40MHzOverridable(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* @this)
	{
		return (*(ushort*)@this & 512) == 512;
	}

	public static unsafe void SetAccessControl40MHzEnableOverridable(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* @this, [MarshalAsAttribute(UnmanagedType.U1)] bool abEnable)
	{
		var ptr = @this;
		var num = *(ushort*)@this;
		short value;
		if (!abEnable)
		{
			value = 0;
		}
		else
		{
			value = 1;
		}
		*(short*)ptr = (short)(num ^ (value << 9 ^ *(ushort*)@this) & 512);
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsArqThroughputOptimizationEnabled(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* @this)
	{
		return (*(ushort*)@this & 8192) == 8192;
	}

	public static unsafe void SetArqThroughputOptimizationEnable(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters* @this, [MarshalAsAttribute(UnmanagedType.U1)] bool abEnable)
	{
		var ptr = @this;
		var num = *(ushort*)@this;
		short value;
		if (!abEnable)
		{
			value = 0;
		}
		else
		{
			value = 1;
		}
		*(short*)ptr = (short)(num ^ (value << 13 ^ *(ushort*)@this) & 8192);
	}

	/// <summary>
	/// Replaces the whole byte with 192 when overriding and with 128 otherwise.
	/// </summary>
	public static unsafe void SetAddressLearningMessageLedOverride(CCParameterBlock.CCLedEventBehaviorMap* @this, [MarshalAsAttribute(UnmanagedType.U1)] bool abOverrideDefaultLedEventBehavior)
	{
		var ptr = @this;
		int value;
		if (!abOverrideDefaultLedEventBehavior)
		{
			value = 128;
		}
		else
		{
			value = 192;
		}
		*(sbyte*)ptr = (sbyte)value;
	}

	public static ushort GetFeatureGroupMinVersion()
	{
		return 10888;
	}

	/// <summary>
	/// SetSwapEndianData writes 0 to byte 8 and ClearSwapEndianData writes 1, so the constructor's
	/// 0 matches the Set state.
	/// </summary>
	public static unsafe void SetSwapEndianData(CCParameterBlockAPI* @this)
	{
		*(sbyte*)((byte*)@this + 8UL) = 0;
	}

	public static unsafe void ClearSwapEndianData(CCParameterBlockAPI* @this)
	{
		*(sbyte*)((byte*)@this + 8UL) = 1;
	}

	/// <summary>
	/// The address is stored before Validate runs, so the pointer stays installed even when
	/// Validate reports an error.
	/// </summary>
	public static unsafe int SetBlockPointer(CCParameterBlockAPI* @this, void* pParameterBlockPtr)
	{
		*(nint*)@this = (nint)pParameterBlockPtr;
		return Validate(@this);
	}

	public static unsafe void UpdateVersionInBlock(CCParameterBlockAPI* @this)
	{
	}

	/// <summary>
	/// The block header holds a 16-bit byte length at offset 4 and the checksum word at offset 8.
	/// The word is zeroed first so it does not feed into itself, and then the complement of the XOR
	/// over length/4 words is stored: a length of 100 covers 25 words, and trailing 1..3 bytes are
	/// left out. The finished block then XORs to X ^ ~X = 0xFFFFFFFF.
	/// </summary>
	public static unsafe void UpdateCrcInBlock(CCParameterBlockAPI* @this)
	{
		// Requires a block installed through SetBlockPointer, because the stored address is
		// dereferenced directly.
		var ptr = (byte*)(*(nint*)@this);
		*(int*)(ptr + 8UL) = 0;
		*(int*)(ptr + 8UL) = (int)CalculateChecksum((uint*)ptr, (uint)(*(ushort*)(ptr + 4UL) / 4));
	}

	public static unsafe void LastSetInterfaceConfigSectValue(CCParameterBlockAPI* @this)
	{
	}

	public static unsafe void LastSetQoSParamSectValue(CCParameterBlockAPI* @this)
	{
	}

	public static unsafe void LastSetL2LocalMultiLaneParamSectValue(CCParameterBlockAPI* @this)
	{
	}

	public static unsafe int SetProvisionalLaneInfo(CCParameterBlockAPI* @this, CCParameterBlock.CCAggregationSettings.CAggregationConfigEntry* arAggregationConfigEntry)
	{
		// Any nonzero code from CheckBlockPointer is returned unchanged. Only on 0 is the entry
		// written at block offset 2384 (QoS section 524 + 1860), and a false result becomes code
		// 10.
		var result = CheckBlockPointer(@this);
		if (result == 0 && !SetProvisionalLaneInfoEntry(*(nint*)@this + 2384, arAggregationConfigEntry))
		{
			result = 10;
		}
		return result;
	}

	public static unsafe int RevertToDefaultProvisionalLaneInfo(CCParameterBlockAPI* @this)
	{
		var result = CheckBlockPointer(@this);
		if (result == 0)
		{
			ResetAggregationSettings((CCParameterBlock.CCAggregationSettings*)(*(nint*)@this + 2384));
		}
		return result;
	}

	/// <summary>
	/// Tests the stored pointer itself instead of calling CheckBlockPointer. A zero pointer returns
	/// 5; otherwise EnableIgmpOverride receives block offset 2572 and the result is 0.
	/// </summary>
	public static unsafe int SetBlockIgmpOverride(CCParameterBlockAPI* @this)
	{
		var num = *(nint*)@this;
		var result = 0;
		if (num != 0)
		{
			EnableIgmpOverride(num + 2572);
		}
		else
		{
			result = 5;
		}
		return result;
	}

	/// <summary>
	/// With a usable block the result is 8 and the block is left unchanged; otherwise
	/// CheckBlockPointer's code is returned.
	/// </summary>
	public static unsafe int SetGpioMapping(CCParameterBlockAPI* @this, int aFunctionality, int aBehavior, byte aGPIO)
	{
		var result = CheckBlockPointer(@this);
		if (result == 0)
		{
			result = 8;
		}
		return result;
	}

	public static unsafe int RestoreGpioMapping(CCParameterBlockAPI* @this, int aFunctionality, int aBehavior)
	{
		var result = CheckBlockPointer(@this);
		if (result == 0)
		{
			result = 8;
		}
		return result;
	}

	/// <summary>
	/// Returns 8 without looking at the block pointer at all.
	/// </summary>
	public static unsafe int SetVsmTxStandbyLedBlinkEnable(CCParameterBlockAPI* @this, [MarshalAsAttribute(UnmanagedType.U1)] bool aEnabled)
	{
		return 8;
	}

	public static unsafe int SetVsmRxNeedDetectedLedBlinkEnable(CCParameterBlockAPI* @this, [MarshalAsAttribute(UnmanagedType.U1)] bool aEnabled)
	{
		return 8;
	}

	public static unsafe int SetVsm2MissionToneSearchTimeouts(CCParameterBlockAPI* @this, uint aToneMaskSearchDuration_ms)
	{
		return 8;
	}

	/// <summary>
	/// The performance parameters live at block offset 8084, 12 bytes into the section at 8072. A
	/// rejected cap, count or window becomes code 8.
	/// </summary>
	public static unsafe int SetCsmaCaParams(CCParameterBlockAPI* @this, uint aCap, uint aBackoffProcCount, uint aContentionWindow)
	{
		var result = CheckBlockPointer(@this);
		if (result == 0 && !SetContentionWindow((CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters*)(*(nint*)@this + 8084), aCap, aBackoffProcCount, aContentionWindow))
		{
			result = 8;
		}
		return result;
	}

	/// <summary>
	/// ClearDevicePerformanceParamsOverride receives the API object, not the block address.
	/// </summary>
	public static unsafe int ResetToDefaultCsmaCaParams(CCParameterBlockAPI* @this)
	{
		var result = CheckBlockPointer(@this);
		if (result == 0)
		{
			ClearDevicePerformanceParamsOverride(@this);
		}
		return result;
	}

	/// <summary>
	/// Reports a fixed 8, the same cap IsAggregationSettingsValid enforces; rNum is left untouched
	/// on failure.
	/// </summary>
	public static unsafe int GetConsConnAggregationSettings(CCParameterBlockAPI* @this, byte* rNum)
	{
		var result = CheckBlockPointer(@this);
		if (result == 0)
		{
			*rNum = 8;
		}
		return result;
	}

	public static unsafe int GetConsConnProvisionalLaneInfoEntry(CCParameterBlockAPI* @this, uint aIndex, CCParameterBlock.CCAggregationSettings.CAggregationConfigEntry* arAggregationConfigEntry)
	{
		var result = CheckBlockPointer(@this);
		// A false return from GetProvisionalLaneInfoEntry at offset 2384 becomes code 12.
		if (result == 0 && !GetProvisionalLaneInfoEntry(*(nint*)@this + 2384, aIndex, arAggregationConfigEntry))
		{
			result = 12;
		}
		return result;
	}

	/// <summary>
	/// Hands back the block address + 2576 and a size of 4620, the value
	/// GetSizeOfConfigurationBlock returns; nothing is copied, so the pointer is usable only while
	/// the block stays in place.
	/// </summary>
	public static unsafe int GetConsConnAggregationPrescalerValues(CCParameterBlockAPI* @this, uint** apPrescalerValues, uint* apSizePrescalerValues)
	{
		var result = CheckBlockPointer(@this);
		if (result == 0)
		{
			*(nint*)apPrescalerValues = *(nint*)@this + 2576;
			*(int*)apSizePrescalerValues = 4620;
		}
		return result;
	}

	public static unsafe int GetAcPbsAvailability(CCParameterBlockAPI* @this, uint* rVal)
	{
		var result = CheckBlockPointer(@this);
		if (result == 0)
		{
			result = 8;
		}
		return result;
	}

	public static unsafe int GetConsConnProvisionalLanesThroughputThresholds(CCParameterBlockAPI* @this, byte* rMidLEDThroughputThreshold_Mbps, byte* rHighLEDThroughputThreshold_Mbps)
	{
		var result = CheckBlockPointer(@this);
		if (result == 0)
		{
			result = 8;
		}
		return result;
	}

	/// <summary>
	/// The output is set to 255 (-1 as sbyte) before the pointer check, so the caller sees that
	/// value whatever code comes back.
	/// </summary>
	public static unsafe int MapGpiosToSimLed(CCParameterBlockAPI* @this, byte iGpio, byte* iValue)
	{
		*(sbyte*)iValue = -1;
		var result = CheckBlockPointer(@this);
		if (result == 0)
		{
			result = 8;
		}
		return result;
	}

	public static unsafe int GetAggregationFeatureControlWord(CCParameterBlockAPI* @this, int* rControl)
	{
		var result = CheckBlockPointer(@this);
		if (result == 0)
		{
			result = 8;
		}
		return result;
	}

	public static unsafe int GetGpioMapping(CCParameterBlockAPI* @this, int aFunctionality, byte* aGPIOValue_InAndOut)
	{
		var result = CheckBlockPointer(@this);
		if (result == 0)
		{
			result = 8;
		}
		return result;
	}

	public static unsafe int GetDefaultGpioMapping(CCParameterBlockAPI* @this, int aFunctionality, int* rBehavior, byte* rGPIO)
	{
		var result = CheckBlockPointer(@this);
		if (result == 0)
		{
			result = 8;
		}
		return result;
	}

	public static unsafe int GetDefaultPdsGpioMapping(CCParameterBlockAPI* @this, int aFunctionality, int* rBehavior)
	{
		var result = CheckBlockPointer(@this);
		if (result == 0)
		{
			result = 8;
		}
		return result;
	}

	public static unsafe int GetProvisionalLanesThroughputThresholds(CCParameterBlockAPI* @this, byte* rMidLEDThroughputThreshold_Mbps, byte* rHighLEDThroughputThreshold_Mbps)
	{
		var result = CheckBlockPointer(@this);
		if (result == 0)
		{
			result = 8;
		}
		return result;
	}

	public static unsafe int GetVsmTxStandbyLedBlinkEnable(CCParameterBlockAPI* @this)
	{
		return 8;
	}

	public static unsafe int GetVsmRxNeedDetectedLedBlinkEnable(CCParameterBlockAPI* @this)
	{
		return 8;
	}

	public static unsafe int GetVsm2MissionToneSearchTimeouts(CCParameterBlockAPI* @this, uint* arToneMaskSearchDuration_ms)
	{
		return 8;
	}

	/// <summary>
	/// Mirrors SetCsmaCaParams: same offset 8084, and a false read becomes code 8.
	/// </summary>
	public static unsafe int GetCsmaCaParams(CCParameterBlockAPI* @this, uint aCap, uint aBackoffProcCount, uint* aContentionWindow)
	{
		var result = CheckBlockPointer(@this);
		if (result == 0 && !GetContentionWindow((CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters*)(*(nint*)@this + 8084), aCap, aBackoffProcCount, aContentionWindow))
		{
			result = 8;
		}
		return result;
	}

	public static unsafe int UpdateBlock(CCParameterBlockAPI* @this, void* pBlockPtr, uint aChecksum)
	{
		// The block currently installed is passed as the destination, together with the new source
		// block and its checksum.
		return WriteBlock(@this, pBlockPtr, *(nint*)@this, aChecksum);
	}

	public static unsafe int UpdateInterfaceConfig(CCParameterBlockAPI* @this, void* pSectPtr, uint aChecksum)
	{
		// Offset 12 is also where IsParameterBlockValid finds the local device section; 2572 is
		// likewise shared by the tonemask and multi-lane views.
		return WriteInterfaceConfig(@this, pSectPtr, *(nint*)@this + 12, aChecksum);
	}

	public static unsafe int UpdateStaticNetworkConfig(CCParameterBlockAPI* @this, void* pSectPtr, uint aChecksum)
	{
		return WriteStaticNetworkConfig(@this, pSectPtr, *(nint*)@this + 268, aChecksum);
	}

	public static unsafe int UpdateQoSParamSect(CCParameterBlockAPI* @this, void* pSectPtr, uint aChecksum)
	{
		return WriteQoSParamSect(@this, pSectPtr, *(nint*)@this + 524, aChecksum);
	}

	public static unsafe int UpdateL2LocalMultiLaneParamSect(CCParameterBlockAPI* @this, void* pSectPtr, uint aChecksum)
	{
		return WriteL2LocalMultiLaneParamSect(@this, pSectPtr, *(nint*)@this + 2572, aChecksum);
	}

	public static unsafe int UpdateFeatureConfig(CCParameterBlockAPI* @this, void* pSectPtr, uint aChecksum)
	{
		return WriteFeatureConfig(@this, pSectPtr, *(nint*)@this + 7692, aChecksum);
	}

	public static unsafe int UpdateV3_0Config(CCParameterBlockAPI* @this, void* pSectPtr, uint aChecksum)
	{
		// 7820 and 8056 are section offsets that IsParameterBlockValid does not visit.
		return WriteV3_0Config(@this, pSectPtr, *(nint*)@this + 7820, aChecksum);
	}

	public static unsafe int UpdateV3_1Config(CCParameterBlockAPI* @this, void* pSectPtr, uint aChecksum)
	{
		return WriteV3_1Config(@this, pSectPtr, *(nint*)@this + 7864, aChecksum);
	}

	public static unsafe int UpdateV3_3Config(CCParameterBlockAPI* @this, void* pSectPtr, uint aChecksum)
	{
		return WriteV3_3Config(@this, pSectPtr, *(nint*)@this + 7992, aChecksum);
	}

	public static unsafe int UpdateV3_3_1Config(CCParameterBlockAPI* @this, void* pSectPtr, uint aChecksum)
	{
		return WriteV3_3_1Config(@this, pSectPtr, *(nint*)@this + 8056, aChecksum);
	}

	public static unsafe int UpdateV3_3_2Config(CCParameterBlockAPI* @this, void* pSectPtr, uint aChecksum)
	{
		return WriteV3_3_2Config(@this, pSectPtr, *(nint*)@this + 8072, aChecksum);
	}

	public static unsafe int UpdateV3_3_4Config(CCParameterBlockAPI* @this, void* pSectPtr, uint aChecksum)
	{
		return WriteV3_3_4Config(@this, pSectPtr, *(nint*)@this + 8136, aChecksum);
	}

	public static unsafe int UpdateV3_4Config(CCParameterBlockAPI* @this, void* pSectPtr, uint aChecksum)
	{
		return WriteV3_4Config(@this, pSectPtr, *(nint*)@this + 8200, aChecksum);
	}

	public static unsafe int UpdateV4_1Config(CCParameterBlockAPI* @this, void* pSectPtr, uint aChecksum)
	{
		return WriteV4_1Config(@this, pSectPtr, *(nint*)@this + 10248, aChecksum);
	}

	public static unsafe ushort GetSaltedSecretVersion(CSHA256Engine.CSaltedSecret* @this)
	{
		// A 16-bit version sits at offset 0, and the secret bytes start at offset 2.
		return *(ushort*)@this;
	}

	public static unsafe byte* GetSaltedSecretPointer(CSHA256Engine.CSaltedSecret* @this)
	{
		return (byte*)@this + 2UL;
	}

	[SpecialName]
	public static unsafe CSHA256Engine.CSaltedSecret* ConstructSaltedSecret(CSHA256Engine.CSaltedSecret* __instance)
	{
		return __instance;
	}

	public static unsafe void DestroySaltedSecret(CSHA256Engine.CSaltedSecret* @this)
	{
	}

	[SpecialName]
	public static unsafe CSHA256Engine.sha256_context* ConstructSha256Context(CSHA256Engine.sha256_context* __instance)
	{
		return __instance;
	}

	[SpecialName]
	public static unsafe CSHA256Engine* ConstructSha256Engine(CSHA256Engine* __instance)
	{
		return __instance;
	}

	public static unsafe void DestroySha256Engine(CSHA256Engine* @this)
	{
	}

	/// <summary>
	/// Rotates a 32-bit value right; TransformSha256Block calls it only with counts between 2 and
	/// 25.
	/// </summary>
	private static uint RotateRight(uint value, int count)
	{
		return value >> count | value << (32 - count);
	}

	/// <summary>
	/// Processes one 64-byte block in place. The 64-word schedule goes to the engine at offsets
	/// 32..287 and the eight hash words at offset 296 are updated, so data must point to 64
	/// readable bytes. No padding or length counting happens here; the processed-count helpers
	/// below keep totals.
	/// </summary>
	public static unsafe void TransformSha256Block(CSHA256Engine* @this, byte* data)
	{
		var words = (uint*)((byte*)@this + 32UL);
		for (var i = 0; i < 16; i++)
		{
			var p = data + i * 4;
			// Big-endian load: the bytes 01 02 03 04 become 0x01020304.
			words[i] = (uint)(p[0] << 24 | p[1] << 16 | p[2] << 8 | p[3]);
		}
		for (var i = 16; i < 64; i++)
		{
			var w15 = words[i - 15];
			var w2 = words[i - 2];
			var sigma0 = RotateRight(w15, 7) ^ RotateRight(w15, 18) ^ w15 >> 3;
			var sigma1 = RotateRight(w2, 17) ^ RotateRight(w2, 19) ^ w2 >> 10;
			// Each later word mixes the words 2, 7, 15 and 16 positions back, with uint additions
			// wrapping modulo 2^32.
			words[i] = sigma1 + words[i - 7] + sigma0 + words[i - 16];
		}
		var state = (uint*)((byte*)@this + 296UL);
		var a = state[0];
		var b = state[1];
		var c = state[2];
		var d = state[3];
		var e = state[4];
		var f = state[5];
		var g = state[6];
		var h = state[7];
		for (var i = 0; i < 64; i++)
		{
			// ((f ^ g) & e) ^ g takes f's bits where e is 1 and g's elsewhere, and ((b | a) & c) |
			// (b & a) is the bitwise majority of a, b and c; these are rewritten forms of the
			// standard choose and majority functions.
			var t1 = h + (RotateRight(e, 6) ^ RotateRight(e, 11) ^ RotateRight(e, 25)) + ((f ^ g) & e ^ g) + Sha256RoundConstants[i] + words[i];
			var t2 = (RotateRight(a, 2) ^ RotateRight(a, 13) ^ RotateRight(a, 22)) + ((b | a) & c | b & a);
			h = g;
			g = f;
			f = e;
			e = d + t1;
			d = c;
			c = b;
			b = a;
			a = t1 + t2;
		}
		// The working values are added back into the state, which wraps modulo 2^32 and chains
		// this block into the next.
		state[0] += a;
		state[1] += b;
		state[2] += c;
		state[3] += d;
		state[4] += e;
		state[5] += f;
		state[6] += g;
		state[7] += h;
	}

	public static void ResetProcessedCount()
	{
		// processedByteCount is a static field, so one counter is shared by every engine rather
		// than kept per instance.
		processedByteCount = 0u;
	}

	public static void AddProcessedCount(uint aSize)
	{
		// The sum wraps past uint.MaxValue instead of failing.
		processedByteCount = aSize + processedByteCount;
	}

	public static uint GetProcessedCount()
	{
		return processedByteCount;
	}

	/// <summary>
	/// Scans the 11-byte event blocks from aBaseIndex up to index 33 and returns the first whose
	/// 16-bit mask at offset 5 is nonzero and whose byte 0 equals aPriorityID. The result 34 means
	/// none was found, and is also returned when aBaseIndex is already 34 or more; pass the found
	/// index + 1 to continue.
	/// </summary>
	public static unsafe byte FindNextMessageEvent(byte aBaseIndex, CCParameterBlock.CCLedEventBehaviorMap.tEventBlock* apEventBlocks, byte aPriorityID)
	{
		if (aBaseIndex < 34)
		{
			for (var b = aBaseIndex; b < 34; b++)
			{
				var block = (byte*)apEventBlocks + b * 11;
				if (*(ushort*)(block + 5) != 0 && aPriorityID == *block)
				{
					return b;
				}
			}
		}
		return 34;
	}

	/// <summary>
	/// Same search over 21 blocks, with 21 meaning no match.
	/// </summary>
	public static unsafe byte FindNextStatusEvent(byte aBaseIndex, CCParameterBlock.CCLedEventBehaviorMap.tEventBlock* apEventBlocks, byte aPriorityID)
	{
		if (aBaseIndex < 21)
		{
			for (var b = aBaseIndex; b < 21; b++)
			{
				var block = (byte*)apEventBlocks + b * 11;
				if (*(ushort*)(block + 5) != 0 && aPriorityID == *block)
				{
					return b;
				}
			}
		}
		return 21;
	}

	/// <summary>
	/// Compares byte 1 of each block with aEventID from aBaseIndex on and returns the first match,
	/// or 34 once the scan runs past index 33. An aBaseIndex of 34 or more returns 34 without
	/// reading anything.
	/// </summary>
	public static unsafe byte SearchForEventId(byte aBaseIndex, CCParameterBlock.CCLedEventBehaviorMap.tEventBlock* aV3_4EventBlocks, byte aEventID)
	{
		if (aBaseIndex < 34)
		{
			var b = aBaseIndex;
			while (aEventID != *(byte*)(b * 11 + (byte*)aV3_4EventBlocks + 1UL))
			{
				b = (byte)(b + 1);
				if (b >= 34)
				{
					break;
				}
			}
			return b;
		}
		return 34;
	}

	/// <summary>
	/// Always searches from index 0 across 34 blocks. Behavior 0 stores aGPIOMask in the mask at
	/// offset 5, and behavior 255 clears it, which makes FindNextMessageEvent skip that block. Any
	/// other behavior, or an ID that is not found, changes nothing.
	/// </summary>
	public static unsafe void OverrideEventLedBehavior(CCParameterBlock.CCLedEventBehaviorMap.tEventBlock* aEventBlockArray, byte aEventID, int aBehavior, ushort aGPIOMask)
	{
		byte b = 0;
		while (aEventID != *(byte*)(b * 11 + (byte*)aEventBlockArray + 1UL))
		{
			b = (byte)(b + 1);
			if (b >= 34)
			{
				break;
			}
		}
		if (b < 34)
		{
			if (aBehavior == 0)
			{
				*(ushort*)(b * 11 + (byte*)aEventBlockArray + 5UL) = aGPIOMask;
			}
			else if (aBehavior == 255)
			{
				*(short*)(b * 11 + (byte*)aEventBlockArray + 5UL) = 0;
			}
		}
	}
}
