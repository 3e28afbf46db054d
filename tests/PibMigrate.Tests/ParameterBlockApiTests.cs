/*
 * Tests the parameter-block API directly on byte arrays built by Blocks.Valid, a 4.1 block of
 * 12296 bytes. Each test pins the array, constructs an API object on the stack, attaches the block
 * with SetBlockPointer, then calls getters and setters and asserts their status codes. Resealed
 * recomputes the checksum after an edit, so a failure comes from the content rules and not from
 * the checksum.
 */
using System;
using Xunit;

public unsafe class ParameterBlockApiTests
{
	/// <summary>
	/// The API object points into the pinned array only while the fixed block lasts, so this helper
	/// returns the load status alone.
	/// </summary>
	private static int Load(byte[] block)
	{
		fixed (byte* ptr = block)
		{
			CCParameterBlockAPI api;
			Module.ConstructParameterBlockApi(&api);
			return Module.SetBlockPointer(&api, ptr);
		}
	}

	/// <summary>
	/// Edits the array in place and returns that same array after resealing it.
	/// </summary>
	private static byte[] Resealed(byte[] block, params (int Offset, byte Value)[] changes)
	{
		foreach (var (offset, value) in changes)
		{
			block[offset] = value;
		}
		Blocks.Seal(block);
		return block;
	}

	/// <summary>
	/// Byte 100 changed without a reseal gives 6; setting byte 531 to 16 raises the first QoS rate
	/// from 100000 to 268535456 and fails the rules; setting byte 4 to 13 turns the length 0x3008
	/// into 12301, which is not a multiple of 4 and fails before the checksum is tested.
	/// </summary>
	[Theory]
	[InlineData(-1, 0, false, 0)]
	[InlineData(100, 1, false, 6)]
	[InlineData(531, 16, true, 7)]
	[InlineData(4, 13, false, 7)]
	[InlineData(552, 9, true, 7)]
	public void SetBlockPointerChecksLengthChecksumAndRules(int offset, byte value, bool reseal, int expected)
	{
		var block = Blocks.Valid();
		if (offset >= 0)
		{
			block[offset] = value;
		}
		if (reseal)
		{
			Blocks.Seal(block);
		}
		Assert.Equal(expected, Load(block));
	}

	[Fact]
	public void UpdateBlockWithoutABlockGives5()
	{
		// No SetBlockPointer call is made, so the block address is still zero.
		var block = Blocks.Valid();
		CCParameterBlockAPI api;
		Module.ConstructParameterBlockApi(&api);
		fixed (byte* ptr = block)
		{
			Assert.Equal(5, Module.UpdateBlock(&api, ptr, Blocks.Checksum(block, 0, block.Length)));
		}
	}

	[Theory]
	[InlineData(200000u, 0, 0)]
	[InlineData(0u, 0, 7)]
	[InlineData(200000u, 1, 6)]
	public void QoSSectionIsCopiedOnlyWhenChecksumAndRulesHold(uint rate, int checksumError, int expected)
	{
		var block = Blocks.Valid();
		// The QoS section is the 2048 bytes from offset 524, so its offset 4 is the first rate at
		// block byte 528.
		var section = block.AsSpan(524, 2048).ToArray();
		BitConverter.TryWriteBytes(section.AsSpan(4), rate);
		var before = (byte[])block.Clone();
		fixed (byte* ptr = block, src = section)
		{
			CCParameterBlockAPI api;
			Module.ConstructParameterBlockApi(&api);
			Assert.Equal(0, Module.SetBlockPointer(&api, ptr));
			Assert.Equal(expected, Module.UpdateQoSParamSect(&api, src, Blocks.Checksum(section, 0, 2048) + (uint)checksumError));
		}
		// A failed update must leave the block's section byte for byte as it was.
		Assert.Equal(expected == 0 ? section : before.AsSpan(524, 2048).ToArray(), block.AsSpan(524, 2048).ToArray());
	}

	[Fact]
	public void ProvisionalLanesHoldEightEntries()
	{
		var block = Blocks.Valid();
		fixed (byte* ptr = block)
		{
			CCParameterBlockAPI api;
			Module.ConstructParameterBlockApi(&api);
			Module.SetBlockPointer(&api, ptr);
			for (var i = 0L; i < 8; i++)
			{
				// Each entry fills all eight of its bytes with i + 1, so an entry read back in the
				// wrong slot would show up.
				var entry = 0x0101010101010101L * (i + 1);
				Assert.Equal(0, Module.SetProvisionalLaneInfo(&api, (CCParameterBlock.CCAggregationSettings.CAggregationConfigEntry*)&entry));
			}
			var ninth = 9L;
			// A ninth entry is refused with 10, and index 8 is out of range with 12.
			Assert.Equal(10, Module.SetProvisionalLaneInfo(&api, (CCParameterBlock.CCAggregationSettings.CAggregationConfigEntry*)&ninth));
			for (var i = 0u; i < 8; i++)
			{
				var entry = 0L;
				Assert.Equal(0, Module.GetConsConnProvisionalLaneInfoEntry(&api, i, (CCParameterBlock.CCAggregationSettings.CAggregationConfigEntry*)&entry));
				Assert.Equal(0x0101010101010101L * (i + 1), entry);
			}
			var past = 0L;
			Assert.Equal(12, Module.GetConsConnProvisionalLaneInfoEntry(&api, 8, (CCParameterBlock.CCAggregationSettings.CAggregationConfigEntry*)&past));
			Assert.Equal(0, Module.RevertToDefaultProvisionalLaneInfo(&api));
			// After the revert the list is empty, so even index 0 gives 12.
			Assert.Equal(12, Module.GetConsConnProvisionalLaneInfoEntry(&api, 0, (CCParameterBlock.CCAggregationSettings.CAggregationConfigEntry*)&past));
		}
	}

	[Fact]
	public void CsmaCaParamsRoundTripAndReset()
	{
		var block = Blocks.Valid();
		fixed (byte* ptr = block)
		{
			CCParameterBlockAPI api;
			Module.ConstructParameterBlockApi(&api);
			Module.SetBlockPointer(&api, ptr);
			var window = 0u;
			Assert.Equal(0, Module.SetCsmaCaParams(&api, 2, 3, 15));
			Assert.Equal(0, Module.GetCsmaCaParams(&api, 2, 3, &window));
			Assert.Equal(15u, window);
			// Window 10 is refused with 8 for this pair, and the reset gives window 1.
			Assert.Equal(8, Module.SetCsmaCaParams(&api, 2, 3, 10));
			Assert.Equal(0, Module.ResetToDefaultCsmaCaParams(&api));
			Assert.Equal(0, Module.GetCsmaCaParams(&api, 2, 3, &window));
			Assert.Equal(1u, window);
		}
	}

	// One classifier priority map in the QoS section: priority at 560, classifier id at 564.
	[Theory]
	[InlineData(15, 0, 0)]
	[InlineData(16, 0, 7)]
	[InlineData(224, 0, 0)]
	[InlineData(228, 0, 7)]
	[InlineData(226, 5, 0)]
	[InlineData(226, 0, 7)]
	public void ClassifierIdsAndGlobalIpPriority(byte classifier, byte priority, int expected)
	{
		// Byte 552 set to 1 turns on one map; ids 15 and 224 pass, 16 and 228 fail, and 226 passes
		// only with a nonzero priority.
		Assert.Equal(expected, Load(Resealed(Blocks.Valid(), (552, 1), (560, priority), (564, classifier))));
	}

	// Performance parameters at 8084: exclusive Tx/Rx buffer shares at 8123/8124, contention windows from 8106.
	[Theory]
	[InlineData(8123, 60, 8124, 40, 0)]
	[InlineData(8123, 60, 8124, 41, 7)]
	[InlineData(8123, 101, 8124, 0, 7)]
	[InlineData(8106, 6, 8107, 0, 7)]
	public void V3_3_2BufferSharesAndContentionWindows(int first, byte firstValue, int second, byte secondValue, int expected)
	{
		// Shares of 60 and 40 sum to 100 and pass, while 60 and 41 or 101 alone fail; contention
		// bytes of 6 and 0 also fail.
		Assert.Equal(expected, Load(Resealed(Blocks.Valid(), (first, firstValue), (second, secondValue))));
	}
}
