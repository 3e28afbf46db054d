/*
 * Fixes the byte sizes that Module relies on. sizeof(CCParameterBlock) sets the migration buffer
 * and the largest file accepted, and each section size bounds the offsets Module touches inside
 * it.
 */
using System.Runtime.InteropServices;

// The native C++ types that Module's functions point into: each is only its size,
// the offsets are read and written by Module itself.

[StructLayout(LayoutKind.Sequential, Size = 12296)]
internal struct CCParameterBlock
{
	/// <summary>
	/// Two bytes, major then minor. These match the first two bytes of the block, which Migrate
	/// casts to this type and overwrites.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 2)]
	public struct CCPIBVersion
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 256)]
	public struct CCLocalDeviceConfigSect
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 256)]
	public struct CCInterfaceConfigSect
	{
		[StructLayout(LayoutKind.Sequential, Size = 15)]
		public struct CCEthernetOptions
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 5)]
		public struct CCPciOptions
		{
			[StructLayout(LayoutKind.Sequential, Size = 1)]
			public struct CCPciDeviceId
			{
			}
		}
	}

	/// <summary>
	/// EnableIgmpOverride casts its pointer argument to this three-byte section before calling
	/// SetIgmpOverride.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 3)]
	public struct CCIgmpConfigSect
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 256)]
	public struct CCStaticNetworkConfigSect
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 7)]
	public struct CCPeerNodeX
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 2048)]
	public struct CCQoSParamSect
	{
	}

	/// <summary>
	/// The first 4 bytes hold the count byte at offset 0, followed by eight 8-byte entries: 4 + 8*8
	/// = 68. This is why SetProvisionalLaneInfoEntry stops at count 8.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 68)]
	public struct CCAggregationSettings
	{
		/// <summary>
		/// The lane info getter and setter copy each entry whole, as one 64-bit value.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 8)]
		public struct CAggregationConfigEntry
		{
		}
	}

	[StructLayout(LayoutKind.Sequential, Size = 5120)]
	public struct CCTonemaskNotchingParamSect
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 128)]
	public struct CCFeatureConfigurationSect
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	public struct CCFeatureGroupEnablementSect
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 12)]
	public struct CCGpioMap
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 44)]
	public struct CCV3_0ConfigurationSect
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 128)]
	public struct CCV3_1ConfigurationSect
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 2)]
	public struct CCLECControlObject
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 64)]
	public struct CCV3_3ConfigurationSect
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	public struct CReservedPercentageForCap
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public struct CLowPowerModeConfiguration
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public struct CCV3_3_1ConfigurationSect
	{
	}

	/// <summary>
	/// The 44-byte performance parameters start at offset 12 and end at byte 56 of these 64.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 64)]
	public struct CCV3_3_2ConfigurationSect
	{
		[StructLayout(LayoutKind.Sequential, Size = 44)]
		public struct CCPerformanceParameters
		{
		}
	}

	/// <summary>
	/// IsV3_3_4ConfigurationSectValid accepts any content of this section.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 64)]
	public struct CCV3_3_4ConfigurationSect
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 2048)]
	public struct CCV3_4ConfigurationSect
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	public struct CCLedEventBehaviorMap
	{
		[StructLayout(LayoutKind.Sequential, Size = 11)]
		public struct tEventBlock
		{
		}
	}

	/// <summary>
	/// IsV4_1ConfigurationSectValid accepts any content of this section.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 2048)]
	public struct CCV4_1ConfigurationSect
	{
	}
}

/// <summary>
/// Filled on the stack by ConstructParameterBlockApi, then pointed at the buffer by
/// SetBlockPointer. UpdateCrcInBlock works through it afterwards.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct CCParameterBlockAPI
{
}

/// <summary>
/// IsClassifierValid reads the first four bytes of this 24-byte object as its code.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct CCClassifierObj_PIB
{
}

[StructLayout(LayoutKind.Sequential, Size = 28)]
internal struct CCClassifierPriorityMap_PIB
{
}

[StructLayout(LayoutKind.Sequential, Size = 100)]
internal struct CCAutoConnection_PIB
{
}

[StructLayout(LayoutKind.Sequential, Size = 10)]
internal struct CCSimplifiedCSPEC_PIB
{
}

[StructLayout(LayoutKind.Sequential, Size = 2)]
internal struct CCVLANCSPEC_PIB
{
}

[StructLayout(LayoutKind.Sequential, Size = 6)]
internal struct CCMACAddress
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct CCEncryptionKey
{
}

[StructLayout(LayoutKind.Sequential, Size = 7)]
internal struct CCNetworkID
{
}

[StructLayout(LayoutKind.Sequential, Size = 5)]
internal struct CCGenMultiPortInfo
{
}

[StructLayout(LayoutKind.Sequential, Size = 17)]
internal struct CCIsolationChannelConfig
{
}

[StructLayout(LayoutKind.Sequential, Size = 328)]
internal struct CSHA256Engine
{
	[StructLayout(LayoutKind.Sequential, Size = 3)]
	public struct CSaltedSecret
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	public struct sha256_context
	{
	}
}
