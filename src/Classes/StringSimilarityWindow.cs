using System;

namespace StringSimilarity.Classes
{
	/// <summary>
	/// Saved bounds and maximized state of one window, keyed by the form's Name.
	/// </summary>
	[Serializable]
	public class StringSimilarityWindow
	{
		public string Name { get; set; }
		public int Left { get; set; }
		public int Top { get; set; }
		public int Width { get; set; }
		public int Height { get; set; }
		public bool Maximized { get; set; }

		/// <summary>
		/// Needed by XmlSerializer to read the stored windows back.
		/// </summary>
		public StringSimilarityWindow()
		{
		}

		public StringSimilarityWindow(string name)
		{
			Name = name;
		}
	}
}
