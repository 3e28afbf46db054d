/*
 * Reads and checks fields inside a parameter block by raw offset. These are an aggregation list of
 * up to eight 8-byte entries after a count byte, a classifier code, and the performance part of
 * one configuration section.
 */
using System.Runtime.InteropServices;

internal partial class Module
{
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool SetProvisionalLaneInfoEntry(nint aSettings, CCParameterBlock.CCAggregationSettings.CAggregationConfigEntry* arEntry)
	{
		// The count byte is at offset 0 and entries start at offset 4. With count 3 the new entry
		// goes to 4 + 3*8 = 28, and a ninth entry is refused.
		var count = *(byte*)aSettings;
		if (count >= 8)
		{
			return false;
		}
		*(long*)(aSettings + 4 + count * 8) = *(long*)arEntry;
		*(byte*)aSettings = (byte)(count + 1);
		return true;
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool GetProvisionalLaneInfoEntry(nint aSettings, uint aIndex, CCParameterBlock.CCAggregationSettings.CAggregationConfigEntry* arEntry)
	{
		// Only indexes below the stored count can be read.
		if (aIndex >= *(byte*)aSettings)
		{
			return false;
		}
		*(long*)arEntry = *(long*)(aSettings + 4 + (nint)aIndex * 8);
		return true;
	}

	public static unsafe void EnableIgmpOverride(nint aIgmpConfig)
	{
		SetIgmpOverride((CCParameterBlock.CCIgmpConfigSect*)aIgmpConfig, true);
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsClassifierValid(CCClassifierObj_PIB* @this)
	{
		// The code is read as unsigned, so a negative value fails. Valid codes are 0 to 15 and 224
		// to 227.
		var num = (uint)(*(int*)@this);
		return num < 16 || (num >= 224 && num <= 227);
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsV3_3_2ConfigurationSectValid(CCParameterBlock.CCV3_3_2ConfigurationSect* @this)
	{
		// Valid only if the buffer processing read and all 16 contention window reads (4 by 4)
		// succeed. The values read are discarded.
		var ptr = (CCParameterBlock.CCV3_3_2ConfigurationSect.CCPerformanceParameters*)((byte*)@this + 12UL);
		uint tx;
		uint rx;
		if (!GetPrioritizedBufferProcessing(ptr, &tx, &rx))
		{
			return false;
		}
		uint window;
		for (var cap = 0u; cap < 4; cap++)
		{
			for (var count = 0u; count < 4; count++)
			{
				if (!GetContentionWindow(ptr, cap, count, &window))
				{
					return false;
				}
			}
		}
		return true;
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsV3_3_4ConfigurationSectValid(CCParameterBlock.CCV3_3_4ConfigurationSect* @this)
	{
		return true;
	}

	[return: MarshalAsAttribute(UnmanagedType.U1)]
	public static unsafe bool IsV4_1ConfigurationSectValid(CCParameterBlock.CCV4_1ConfigurationSect* @this)
	{
		return true;
	}
}
