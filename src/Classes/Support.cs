/*
 * Reads and writes StringSimilaritySettings as XML using XmlSerializer. Loading opens an existing
 * file and deserializes it under the root name from XML_SETTINGS_ROOT_ATTRIBUTE; saving creates
 * the target folder if needed and overwrites the file.
 */
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;


namespace StringSimilarity.Classes
{
	public class Support
	{
		public static StringSimilaritySettings LoadSettingsFromFile(string settingsFile)
		{
			XmlSerializer settingsSerializer = new XmlSerializer(
				typeof(StringSimilaritySettings),
				new XmlRootAttribute(StringSimilaritySettings.XML_SETTINGS_ROOT_ATTRIBUTE));

			using (FileStream settingsStream = new FileStream(settingsFile, FileMode.Open))
			{
				return (StringSimilaritySettings)settingsSerializer.Deserialize(settingsStream);
			}
		}

		public static void SaveStringSimilaritySettings(StringSimilaritySettings settings, string settingsFile)
		{
			XmlSerializer settingsSerializer = new XmlSerializer(settings.GetType());
			// The parent directory is created first so a save into a new folder succeeds;
			// FileMode.Create then replaces any existing file.
			System.IO.Directory.CreateDirectory(new FileInfo(settingsFile).DirectoryName);
			FileStream settingsStream = new FileStream(settingsFile, FileMode.Create);
			settingsSerializer.Serialize(settingsStream, settings);
			settingsStream.Flush();
			settingsStream.Close();
		}
	}
}
