/*
 * Holds comparison options and per-form window positions, and tracks whether any of them changed
 * since the last Cleanup. Each setter raises a dirty flag only when the new value differs.
 * StoreWindow and RestoreWindow copy bounds between a Form and the stored entry matched by the
 * form's Name. Load deserializes an existing file through Support and then calls Cleanup, and
 * otherwise returns a fresh instance with the field defaults.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace StringSimilarity.Classes
{
    [Serializable]
    public class StringSimilaritySettings
    {
		public bool StripCrlf
		{
			get { return _StripCrLf; }
			set 
			{ 
				// Once set, the flag stays true until Cleanup, even if a later assignment restores
				// the old value; assigning the current value leaves it unchanged.
				_IsDirty = _IsDirty || !(_StripCrLf == value);
				_StripCrLf = value; 
			}
		}

		public bool CaseSensitive
		{
			get { return _CaseSensitive; }
			set 
			{ 
				_IsDirty = _IsDirty || !(_CaseSensitive == value);
				_CaseSensitive = value; 
			}
		}

		public bool NormalizeSpaces
		{
			get { return _NormalizeSpaces; }
			set
			{
				_IsDirty = _IsDirty || !(_NormalizeSpaces == value);
				_NormalizeSpaces = value;
			}
		}

		public bool LimitDecimals
		{
			get { return _LimitDecimals; }
			set 
			{ 
				_IsDirty = _IsDirty || !(_LimitDecimals == value);
				_LimitDecimals = value; 
			}
		}

		public int Decimals
		{
			get { return _Decimals; }
			set
			{
				_IsDirty = _IsDirty || !(_Decimals == value);
				_Decimals = value;
			}
		}

		public int SplitHeight
		{
			get { return _SplitHeight; }
			set
			{
				_IsDirty = _IsDirty || !(_SplitHeight == value);
				_SplitHeight = value;
			}
		}

		public int SplitTop
		{
			get { return _SplitTop; }
			set
			{
				_IsDirty = _IsDirty || !(_SplitTop == value);
				_SplitTop = value;
			}
		}

		public int SplitBottom
		{
			get { return _SplitBottom; }
			set
			{
				_IsDirty = _IsDirty || !(_SplitBottom == value);
				_SplitBottom = value;
			}
		}
		
		/// <summary>
		/// The list is created in the constructor and has no setter, so XmlSerializer fills this
		/// existing list instead of replacing it.
		/// </summary>
		public List<StringSimilarityWindow> WindowCoordinates
		{
			get { return _WindowCoordinates; }
		}

		[XmlIgnore]
		public bool IsDirty
		{
			get { return _IsDirty; }
		}

		private bool _IsDirty;
		private bool _CaseSensitive = true;
		private bool _StripCrLf = true;
		private bool _NormalizeSpaces;
		private bool _LimitDecimals;
		private int _Decimals = 5;
		private int _SplitHeight = -1;
		private int _SplitTop = -1;
		private int _SplitBottom = -1;
		private List<StringSimilarityWindow> _WindowCoordinates;

		public StringSimilaritySettings()
        {
			_WindowCoordinates = new List<StringSimilarityWindow>();
        }

		/// <summary>
		/// Returns whether anything changed since the previous call and resets the flag, so a
		/// caller can use the result to decide whether to save.
		/// </summary>
		public bool Cleanup()
		{
			bool answer = _IsDirty;
			_IsDirty = false;
			return answer;
		}

		public bool StoreWindow(Form window)
		{
			bool answer = false;
			StringSimilarityWindow storageWindow = null;
			// If several entries share the form's Name, the last one in the list wins.
			foreach (StringSimilarityWindow candidateWindow in _WindowCoordinates)
			{
				if (candidateWindow.Name.Equals(window.Name))
				{
					storageWindow = candidateWindow;
				}
			}

			if (storageWindow == null)
			{
				storageWindow = new StringSimilarityWindow(window.Name);
				_WindowCoordinates.Add(storageWindow);
			}

			if  ( storageWindow.Left != window.Left ||
				 storageWindow.Top != window.Top ||
				 storageWindow.Width != window.Width ||
				 storageWindow.Height != window.Height ||
				 storageWindow.Maximized != (window.WindowState == FormWindowState.Maximized))
			{
				// While the form is maximized only the flag changes, so the stored bounds keep the
				// last normal-state position and size.
				if (window.WindowState != FormWindowState.Maximized)
				{
					storageWindow.Left = window.Left;
					storageWindow.Top = window.Top;
					storageWindow.Width = window.Width;
					storageWindow.Height = window.Height;
				}
				storageWindow.Maximized = window.WindowState == FormWindowState.Maximized;
				answer = true;
				_IsDirty = true;
			}

			return answer;
		}

		public bool RestoreWindow(Form window, bool autoCenter)
		{
			bool answer = false;
			StringSimilarityWindow storageWindow = null;
			foreach (StringSimilarityWindow candidateWindow in _WindowCoordinates)
			{
				if (candidateWindow.Name.Equals(window.Name))
				{
					storageWindow = candidateWindow;
				}
			}

			if (storageWindow != null)
			{
				window.Left = storageWindow.Left;
				window.Top = storageWindow.Top;
				window.Width = storageWindow.Width;
				window.Height = storageWindow.Height;
				window.WindowState = (storageWindow.Maximized ? FormWindowState.Maximized : FormWindowState.Normal);
				answer = true;
			}
			else if (autoCenter)
			{
				// Centers the form on the screen that holds it; for example, a 1920x1080 screen
				// and an 800x600 form give Top 240 and Left 560. The method still returns false
				// because nothing was restored.
				window.Top = (Screen.GetBounds(window).Height - window.Height) / 2;
				window.Left = (Screen.GetBounds(window).Width - window.Width) / 2;
			}
			return answer;
		}

		public bool RestoreWindow(Form window)
		{
			return RestoreWindow(window, true);
		}

		public static StringSimilaritySettings Load(string filename)
		{
			System.IO.FileInfo settingsFile = new System.IO.FileInfo(filename);
			// A missing file is not an error; the caller gets a new instance with the field
			// defaults.
			if (settingsFile.Exists)
			{
				StringSimilaritySettings settings = Support.LoadSettingsFromFile(filename);
				// Deserialization runs the property setters, which mark the object dirty wherever
				// the file differs from the defaults; Cleanup clears that so IsDirty reflects only
				// later changes.
				settings.Cleanup();
				return settings;
			}
			
			return new StringSimilaritySettings();
		}

		public static void Save(StringSimilaritySettings settings, string filename)
		{
			Support.SaveStringSimilaritySettings(settings, filename);
		}

		/// <summary>
		/// This root name equals the class name, which XmlSerializer writes by default in Save, so
		/// loading and saving agree.
		/// </summary>
		public static string XML_SETTINGS_ROOT_ATTRIBUTE = "StringSimilaritySettings";

    }
}
