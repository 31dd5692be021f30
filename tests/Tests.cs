/*
 * Checks that saved token state loads back unchanged, and that loading returns null for a missing
 * file or a DTD-bearing file.
 */
using System.IO;
using SecureSmtpClient;
using Xunit;

public class Tests
{
	/// <summary>
	/// xUnit builds a new instance for each test, so each test gets its own empty temp directory
	/// with no file yet.
	/// </summary>
	string FileName = Path.Combine(Directory.CreateTempSubdirectory().FullName, "t.xml");

	[Fact]
	public void SavedTokenLoadsBack()
	{
		new SecureSmtpRefreshToken { ClientID = "i", ClientSecret = "s", RefreshToken = "r" }.SaveState(FileName);
		SecureSmtpRefreshToken t = SecureSmtpRefreshToken.LoadState(FileName);
		Assert.Equal("i s r", t.ClientID + " " + t.ClientSecret + " " + t.RefreshToken);
	}

	[Fact]
	public void MissingFileLoadsNull()
	{
		Assert.Null(SecureSmtpRefreshToken.LoadState(FileName));
	}

	[Fact]
	public void DtdLoadsNull()
	{
		File.WriteAllText(FileName, "<!DOCTYPE SecureSmtpRefreshToken [<!ENTITY e \"x\">]><SecureSmtpRefreshToken><ClientID>&e;</ClientID></SecureSmtpRefreshToken>");
		Assert.Null(SecureSmtpRefreshToken.LoadState(FileName));
	}
}
