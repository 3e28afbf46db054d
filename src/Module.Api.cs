internal partial class Module
{
	private static uint processedByteCount;

	/// <summary>
	/// Returns 5 when the first pointer-sized field of the API object, the address of the attached
	/// block, is zero, and 0 otherwise; every other entry point in this file except the
	/// performance-parameter clear starts with this check and passes its code straight on.
	/// </summary>
	public static unsafe int CheckBlockPointer(CCParameterBlockAPI* @this)
	{
		if (*(nint*)@this == 0)
		{
			return 5;
		}
		return 0;
	}

	/// <summary>
	/// Returns 0 for a usable block, 5 when no block is attached, 7 for a bad length or a failed
	/// rule check, and 6 for a checksum mismatch.
	/// </summary>
	public static unsafe int Validate(CCParameterBlockAPI* @this)
	{
		var result = CheckBlockPointer(@this);
		if (result != 0)
		{
			return result;
		}
		var ptr = (byte*)(*(nint*)@this);
		// The block's own length is read as a 16-bit value at byte 4 of the block.
		var length = *(ushort*)(ptr + 4UL);
		// The length is checked before the checksum, so the checksum never covers more words than
		// the block type holds; 12296 passes (3074 words), while 12301 fails because it is not a
		// multiple of 4.
		if (length < 12 || length > sizeof(CCParameterBlock) || (length & 3) != 0)
		{
			return 7;
		}
		// The checksum is checked before the content rules, so a block with both faults reports 6
		// rather than 7.
		if (!IsChecksumValid((uint*)ptr, (uint)(length / 4), 0u))
		{
			return 6;
		}
		if (!IsParameterBlockValid((CCParameterBlock*)ptr))
		{
			return 7;
		}
		return 0;
	}

	/// <summary>
	/// Copies one section of sizeof(T) bytes from pSectPtr to aDest only after the caller's
	/// checksum matches and, when a validator is given, the section passes it; on any failure
	/// nothing is written, so the destination keeps its old bytes.
	/// </summary>
	public static unsafe int WriteSection<T>(CCParameterBlockAPI* @this, void* pSectPtr, nint aDest, uint aChecksum, delegate*<T*, bool> aValidator) where T : unmanaged
	{
		var result = CheckBlockPointer(@this);
		if (result != 0)
		{
			return result;
		}
		var size = (uint)sizeof(T);
		// The word count is sizeof(T) / 4, so only whole 32-bit words of the section are checked.
		if (!IsChecksumValid((uint*)pSectPtr, size / 4, aChecksum))
		{
			return 6;
		}
		// A null validator skips the rule check, leaving the checksum as the only gate before the
		// copy.
		if (aValidator != null && !aValidator((T*)pSectPtr))
		{
			return 7;
		}
		// memmove is used here instead of a plain copy, so overlapping source and destination
		// ranges are still copied correctly.
		memmove((void*)aDest, pSectPtr, size);
		return 0;
	}

	public static unsafe int WriteBlock(CCParameterBlockAPI* @this, void* pBlockPtr, nint aDest, uint aChecksum)
	{
		// The whole parameter block goes through the same path as a single section, with the
		// full-block rule check as its validator.
		return WriteSection<CCParameterBlock>(@this, pBlockPtr, aDest, aChecksum, &IsParameterBlockValid);
	}

	public static unsafe int WriteInterfaceConfig(CCParameterBlockAPI* @this, void* pSectPtr, nint aDest, uint aChecksum)
	{
		return WriteSection<CCParameterBlock.CCInterfaceConfigSect>(@this, pSectPtr, aDest, aChecksum, &IsInterfaceConfigSectValid);
	}

	public static unsafe int WriteStaticNetworkConfig(CCParameterBlockAPI* @this, void* pSectPtr, nint aDest, uint aChecksum)
	{
		return WriteSection<CCParameterBlock.CCStaticNetworkConfigSect>(@this, pSectPtr, aDest, aChecksum, &IsStaticNetworkConfigSectValid);
	}

	public static unsafe int WriteQoSParamSect(CCParameterBlockAPI* @this, void* pSectPtr, nint aDest, uint aChecksum)
	{
		return WriteSection<CCParameterBlock.CCQoSParamSect>(@this, pSectPtr, aDest, aChecksum, &IsQoSParamSectValid);
	}

	public static unsafe int WriteL2LocalMultiLaneParamSect(CCParameterBlockAPI* @this, void* pSectPtr, nint aDest, uint aChecksum)
	{
		// The section type passed here, not the method name, decides how many bytes are checked
		// and copied and which validator runs.
		return WriteSection<CCParameterBlock.CCTonemaskNotchingParamSect>(@this, pSectPtr, aDest, aChecksum, &IsTonemaskNotchingParamSectValid);
	}

	public static unsafe int WriteFeatureConfig(CCParameterBlockAPI* @this, void* pSectPtr, nint aDest, uint aChecksum)
	{
		return WriteSection<CCParameterBlock.CCFeatureConfigurationSect>(@this, pSectPtr, aDest, aChecksum, &IsFeatureConfigurationSectValid);
	}

	public static unsafe int WriteV3_0Config(CCParameterBlockAPI* @this, void* pSectPtr, nint aDest, uint aChecksum)
	{
		return WriteSection<CCParameterBlock.CCV3_0ConfigurationSect>(@this, pSectPtr, aDest, aChecksum, &IsV3_0ConfigurationSectValid);
	}

	public static unsafe int WriteV3_1Config(CCParameterBlockAPI* @this, void* pSectPtr, nint aDest, uint aChecksum)
	{
		return WriteSection<CCParameterBlock.CCV3_1ConfigurationSect>(@this, pSectPtr, aDest, aChecksum, &IsV3_1ConfigurationSectValid);
	}

	public static unsafe int WriteV3_3Config(CCParameterBlockAPI* @this, void* pSectPtr, nint aDest, uint aChecksum)
	{
		return WriteSection<CCParameterBlock.CCV3_3ConfigurationSect>(@this, pSectPtr, aDest, aChecksum, &IsV3_3ConfigurationSectValid);
	}

	public static unsafe int WriteV3_3_1Config(CCParameterBlockAPI* @this, void* pSectPtr, nint aDest, uint aChecksum)
	{
		// This section type has no validator, so it is copied once its checksum matches.
		return WriteSection<CCParameterBlock.CCV3_3_1ConfigurationSect>(@this, pSectPtr, aDest, aChecksum, null);
	}

	public static unsafe int WriteV3_3_2Config(CCParameterBlockAPI* @this, void* pSectPtr, nint aDest, uint aChecksum)
	{
		return WriteSection<CCParameterBlock.CCV3_3_2ConfigurationSect>(@this, pSectPtr, aDest, aChecksum, &IsV3_3_2ConfigurationSectValid);
	}

	public static unsafe int WriteV3_3_4Config(CCParameterBlockAPI* @this, void* pSectPtr, nint aDest, uint aChecksum)
	{
		return WriteSection<CCParameterBlock.CCV3_3_4ConfigurationSect>(@this, pSectPtr, aDest, aChecksum, &IsV3_3_4ConfigurationSectValid);
	}

	public static unsafe int WriteV3_4Config(CCParameterBlockAPI* @this, void* pSectPtr, nint aDest, uint aChecksum)
	{
		return WriteSection<CCParameterBlock.CCV3_4ConfigurationSect>(@this, pSectPtr, aDest, aChecksum, &IsV3_4ConfigurationSectValid);
	}

	public static unsafe int WriteV4_1Config(CCParameterBlockAPI* @this, void* pSectPtr, nint aDest, uint aChecksum)
	{
		return WriteSection<CCParameterBlock.CCV4_1ConfigurationSect>(@this, pSectPtr, aDest, aChecksum, &IsV4_1ConfigurationSectValid);
	}

	public static unsafe void ClearDevicePerformanceParamsOverride(CCParameterBlockAPI* @this)
	{
		// Zeroes the performance-parameter bytes at offset 8084 of the attached block without
		// checking that a block is attached, and leaves the stored checksum unchanged.
		var ptr = (byte*)(*(nint*)@this + 8084);
		for (var i = 0; i < sizeof(CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters); i++)
		{
			ptr[i] = 0;
		}
	}
}
