/*
 * Runs Module.Main end to end against real files in a fresh temporary folder and checks its exit
 * codes, the bytes it writes and the text it prints. Console output and error both go into one
 * StringWriter, so tests can search the printed text. The exit codes tested are 0 for success, 1
 * for a usage error or a missing file, 6 for a checksum failure and 8 for a refused target
 * version.
 */
using System;
using System.IO;
using Xunit;

public unsafe class MainTests : IDisposable
{
	/// <summary>
	/// xUnit builds a new instance for each test, so every test gets its own folder, which Dispose
	/// then deletes.
	/// </summary>
	private readonly string folder = Directory.CreateTempSubdirectory("pibmigrate").FullName;
	private readonly StringWriter output = new StringWriter();

	public MainTests()
	{
		Console.SetOut(output);
		Console.SetError(output);
	}

	public void Dispose()
	{
		Directory.Delete(folder, true);
	}

	private string Write(string name, byte[] data)
	{
		var path = Path.Combine(folder, name);
		File.WriteAllBytes(path, data);
		return path;
	}

	/// <summary>
	/// The rejected cases are an unknown switch, no source, a missing or empty value, a version
	/// without a minor part, and a version with a three-digit minor part.
	/// </summary>
	[Theory]
	[InlineData("-x", "a")]
	[InlineData("-d", "a")]
	[InlineData("-s")]
	[InlineData("-s", "a", "-f", "4")]
	[InlineData("-s", "a", "-f", "4.256")]
	[InlineData("-s", "")]
	[InlineData("-s", "a", "-d", "")]
	public void BadCommandLinePrintsUsage(params string[] args)
	{
		Assert.Equal(1, Module.Main(args));
		Assert.Contains("Usage:", output.ToString());
	}

	[Fact]
	public void VersionPrintsLatestRelease()
	{
		Assert.Equal(0, Module.Main(new[] { "-V" }));
		Assert.Contains("Latest supported firmware release version: 4.1", output.ToString());
	}

	[Fact]
	public void MigratesA3_4BlockTo4_1()
	{
		// A 3.4 block of 10248 bytes should grow to the 4.1 size of 12296 bytes.
		var old = Blocks.Valid(3, 4, 10248);
		var source = Write("old.pib", old);
		var destination = Path.Combine(folder, "new.pib");
		Assert.Equal(0, Module.Main(new[] { "-sfile", source, "-f", "4.1", "-d", destination }));
		var migrated = File.ReadAllBytes(destination);
		Assert.Equal(12296, migrated.Length);
		Assert.Equal(new byte[] { 4, 1 }, migrated[..2]);
		// Only the header is rewritten: bytes 12 to 10247 carry over unchanged, and the source
		// file stays as it was.
		Assert.Equal(old[12..], migrated[12..10248]);
		Assert.Equal(old, File.ReadAllBytes(source));
		fixed (byte* ptr = migrated)
		{
			CCParameterBlockAPI api;
			Module.ConstructParameterBlockApi(&api);
			// A result of 0 shows that the migrated length, checksum and rules all hold.
			Assert.Equal(0, Module.SetBlockPointer(&api, ptr));
		}
	}

	[Fact]
	public void WithoutDestinationTheSourceIsReplaced()
	{
		var source = Write("old.pib", Blocks.Valid(3, 4, 10248));
		Assert.Equal(0, Module.Main(new[] { "-s", source }));
		var migrated = File.ReadAllBytes(source);
		Assert.Equal(12296, migrated.Length);
		Assert.Equal(new byte[] { 4, 1 }, migrated[..2]);
	}

	[Theory]
	[InlineData("3.3", 8)]
	[InlineData("4.2", 8)]
	[InlineData(null, 6)]
	public void RefusedMigrationsExitWithTheirCode(string version, int expected)
	{
		var block = Blocks.Valid(3, 4, 10248);
		// A null version flips one bit of the stored checksum at byte 9 to force exit code 6;
		// "3.3" and "4.2" are refused with 8, and the source file must be left as it was.
		block[9] ^= version == null ? (byte)1 : (byte)0;
		var source = Write("old.pib", block);
		var args = version == null ? new[] { "-s", source } : new[] { "-s", source, "-f", version };
		Assert.Equal(expected, Module.Main(args));
		Assert.Equal(block, File.ReadAllBytes(source));
	}

	[Fact]
	public void MissingSourceFileExits1()
	{
		Assert.Equal(1, Module.Main(new[] { "-s", Path.Combine(folder, "none.pib") }));
		// The error text must name the missing path.
		Assert.Contains("none.pib", output.ToString());
	}
}
