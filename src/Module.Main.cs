/*
 * Migrates a binary parameter block to a chosen block version. Main parses the options and the
 * target version. Migrate then loads the file into a zeroed buffer the size of CCParameterBlock
 * and validates it through the block API. It checks the version range, rewrites the version and
 * length, recomputes the CRC and writes the buffer out.
 */
using System;
using System.Globalization;
using System.IO;

internal partial class Module
{
	/// <summary>
	/// Major byte then minor byte. It is cloned before parsing because TryParse writes straight
	/// into the target array.
	/// </summary>
	private static readonly byte[] LatestPibVersion = { 4, 1 };

	public static unsafe int Main(string[] args)
	{
		string source = null;
		string version = null;
		string destination = null;
		var showVersion = false;
		for (var i = 0; i < args.Length; i++)
		{
			var option = args[i].ToLowerInvariant();
			if (option == "-v" || option == "-version")
			{
				showVersion = true;
			}
			else if (i + 1 < args.Length && (option == "-s" || option == "-sfile"))
			{
				source = args[++i];
			}
			else if (i + 1 < args.Length && (option == "-f" || option == "-fwversion"))
			{
				version = args[++i];
			}
			else if (i + 1 < args.Length && (option == "-d" || option == "-dfile"))
			{
				destination = args[++i];
			}
			else
			{
				return Usage();
			}
		}
		var target = (byte[])LatestPibVersion.Clone();
		if (version != null)
		{
			var parts = version.Split('.');
			// NumberStyles.None rejects signs and spaces, and byte caps each part at 255. So "3.3"
			// gives {3,3}, while "4", "4.1.0" or "300.1" go to Usage.
			if (parts.Length != 2 || !byte.TryParse(parts[0], NumberStyles.None, CultureInfo.InvariantCulture, out target[0]) || !byte.TryParse(parts[1], NumberStyles.None, CultureInfo.InvariantCulture, out target[1]))
			{
				return Usage();
			}
		}
		if (showVersion)
		{
			Console.WriteLine($"Latest supported firmware release version: {LatestPibVersion[0]}.{LatestPibVersion[1]}");
			return 0;
		}
		// A missing -d writes back over the source file, but an explicit empty -d is refused.
		if (string.IsNullOrEmpty(source) || destination == "")
		{
			return Usage();
		}
		try
		{
			return Migrate(source, target, destination ?? source);
		}
		catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
		{
			Console.Error.WriteLine($"Error: {e.Message}");
			return 1;
		}
	}

	private static unsafe int Usage()
	{
		fixed (byte* name = "PibMigrate\0"u8)
		{
			PrintUsage((sbyte*)name);
		}
		return 1;
	}

	private static unsafe int Migrate(string source, byte[] target, string destination)
	{
		var file = File.ReadAllBytes(source);
		var block = new byte[sizeof(CCParameterBlock)];
		// Files from 12 bytes up to the full block size are accepted, and shorter ones stay
		// zero-padded.
		if (file.Length < 12 || file.Length > block.Length)
		{
			Console.Error.WriteLine($"Error 7: {source} is {file.Length} bytes, not a parameter block");
			return 7;
		}
		file.CopyTo(block, 0);
		fixed (byte* ptr = block, latest = LatestPibVersion, wanted = target)
		{
			CCParameterBlockAPI api;
			ConstructParameterBlockApi(&api);
			// A non-zero result from SetBlockPointer becomes the exit code.
			var result = SetBlockPointer(&api, ptr);
			if (result != 0)
			{
				Console.Error.WriteLine($"Error {result}: {source} is not a valid parameter block");
				return result;
			}
			var old = $"{ptr[0]}.{ptr[1]}";
			// Exit code 8 unless both checks pass: first latest against wanted, then wanted
			// against the version held in the file's first two bytes.
			if (!IsPibVersionAtLeast((CCParameterBlock.CCPIBVersion*)latest, (CCParameterBlock.CCPIBVersion*)wanted) || !IsPibVersionAtLeast((CCParameterBlock.CCPIBVersion*)wanted, (CCParameterBlock.CCPIBVersion*)ptr))
			{
				Console.Error.WriteLine($"Error 8: cannot migrate PIB {old} to {wanted[0]}.{wanted[1]}");
				return 8;
			}
			ptr[0] = wanted[0];
			ptr[1] = wanted[1];
			*(ushort*)(ptr + 4UL) = (ushort)block.Length;
			// Runs after the version bytes and the 16-bit length at offset 4 are set, so the CRC
			// covers them. The written file is always the full block length.
			UpdateCrcInBlock(&api);
			File.WriteAllBytes(destination, block);
			Console.WriteLine($"Migrated {source} (PIB {old}) to {destination} (PIB {wanted[0]}.{wanted[1]})");
		}
		return 0;
	}
}
