using System;

// Builds parameter blocks the way the firmware tools lay them out: header, four QoS rates, checksum.
internal static class Blocks
{
	/// <summary>
	/// 12296 is the length of a 4.1 block and 10248 that of a 3.4 block. The four rates at 528 are
	/// nonzero because a zero QoS rate fails validation with 7.
	/// </summary>
	public static byte[] Valid(byte major = 4, byte minor = 1, int length = 12296)
	{
		var block = new byte[length];
		block[0] = major;
		block[1] = minor;
		BitConverter.TryWriteBytes(block.AsSpan(4), (ushort)length);
		for (var i = 0; i < 4; i++)
		{
			BitConverter.TryWriteBytes(block.AsSpan(528 + i * 4), 100000u);
		}
		Seal(block);
		return block;
	}

	// Checksum over the block's own length with the checksum field at 0.
	public static void Seal(byte[] block)
	{
		// The field is zeroed first so the old checksum does not feed into the new one. Coverage
		// follows the length at byte 4.
		BitConverter.TryWriteBytes(block.AsSpan(8), 0u);
		BitConverter.TryWriteBytes(block.AsSpan(8), Checksum(block, 0, BitConverter.ToUInt16(block, 4)));
	}

	/// <summary>
	/// XOR of 32-bit words, inverted. size must be a multiple of 4. Example: all-zero data gives
	/// 0xFFFFFFFF.
	/// </summary>
	public static uint Checksum(byte[] data, int offset, int size)
	{
		var sum = 0u;
		for (var i = offset; i < offset + size; i += 4)
		{
			sum ^= BitConverter.ToUInt32(data, i);
		}
		return ~sum;
	}
}
