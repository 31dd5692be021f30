/*
 * Keeps a client ID, secret and refresh token and round-trips them through an XML file: SaveState
 * serializes the instance, and LoadState reads it back, giving null when the file is absent or
 * unreadable.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace SecureSmtpClient
{
	public class SecureSmtpRefreshToken
	{
		public string ClientID;
		public string ClientSecret;
		public string RefreshToken;

		public void SaveState(string FileName)
		{
			using (XmlTextWriter outfile = new XmlTextWriter(FileName, null))
			{
				XmlSerializer serializer = new XmlSerializer(typeof(SecureSmtpRefreshToken));
				serializer.Serialize(outfile, this);
			}
		}

		public static SecureSmtpRefreshToken LoadState(string FileName)
		{
			if (!File.Exists(FileName)) return null;
			XmlTextReader fileStream = null;
			SecureSmtpRefreshToken state = null;
			try
			{
				fileStream = new XmlTextReader(FileName);
				// DTDs are refused and no resolver is set, so the reader fetches no external
				// content.
				fileStream.DtdProcessing = DtdProcessing.Prohibit;
				fileStream.XmlResolver = null;
				XmlSerializer serializer = new XmlSerializer(typeof(SecureSmtpRefreshToken));
				state = (SecureSmtpRefreshToken)serializer.Deserialize(fileStream);
			}
			catch
			{
				state = null;
			}
			// The reader is still null here if its constructor threw.
			if (fileStream != null)
				fileStream.Close();
			return state;
		}
	}
}
