/*
 * Saves a refresh token to a file, reloads it, then prints its client ID and token.
 */
#:project src/SecureSmtpClient.csproj
using System;
using SecureSmtpClient;

class Example
{
	static void Main(string[] args)
	{
		// args[0] is the file path.
		new SecureSmtpRefreshToken { ClientID = args[1], ClientSecret = args[2], RefreshToken = args[3] }.SaveState(args[0]);
		SecureSmtpRefreshToken token = SecureSmtpRefreshToken.LoadState(args[0]);
		Console.WriteLine(token.ClientID + " " + token.RefreshToken);
	}
}
