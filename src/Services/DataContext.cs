/*
 * Keeps a single shared list of verses stored as XML in verses.xml in the working directory. Load
 * must run before Verses returns anything but null; on first run it copies the embedded default
 * file out, then deserializes. Save replaces the file with the current list.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace JoshuaOneEight.Services {
	public class DataContext {
		private const string FILE_NAME = "verses.xml";

		private static DataContext mInstance;
		private List<Verse> mVerses;

		private DataContext() {
		}

		public static DataContext Instance {
			get {
				if (mInstance == null) {
					mInstance = new DataContext();
				}
				return mInstance; } }
		public List<Verse> Verses {
			get { return mVerses; }
		}

		public void Load() {
			if (!File.Exists(FILE_NAME)) {
				// Copies the embedded resource to disk in 8 KB chunks.
				Stream src = GetType().Assembly.GetManifestResourceStream("JoshuaOneEight.verses.xml");
				FileStream fs = new FileStream(FILE_NAME, FileMode.Create);
				int nRead;
				byte[] buffer = new byte[1024 * 8];
				while ((nRead = src.Read(buffer, 0, buffer.Length)) > 0) {
					fs.Write(buffer, 0, nRead);
				}
				src.Close();
				fs.Close();
			}
			using (Stream stream = File.Open(FILE_NAME, FileMode.Open)) {
				XmlSerializer ser = new XmlSerializer(typeof(List<Verse>));
				mVerses = (List<Verse>)ser.Deserialize(stream);
			}
		}

		public void Save() {
			using (Stream stream = File.Open(FILE_NAME, FileMode.Create)) {
				XmlSerializer ser = new XmlSerializer(typeof(List<Verse>));
				ser.Serialize(stream, mVerses);
			}
		}
	}
}
