using System.IO;

namespace Common
{
	/// <summary>
	/// IOManager is a utility class that provides IO operations to the overall system.
	/// </summary>
	public class IOManager
	{
		public IOManager()
		{}

		/// <summary>
		/// Creates a new file in a given file path.
		/// </summary>
		/// <param name="filePath">The file path for the requested file creation.</param>
		/// <param name="fileName">The name of the file.</param>
		public static void CreateFile(string filePath, string fileName)
		{
			// The path and name are joined without a separator, so filePath must already end with
			// one. For example, "C:\logs\" + "a.txt" gives "C:\logs\a.txt".
			string filePathName = filePath + fileName;
			// Create truncates any existing file to zero length. The returned stream is closed
			// right away so that the file is not left locked.
			File.Create(filePathName).Close();
		}

		/// <summary>
		/// Deletes an existing file.
		/// </summary>
		/// <param name="filePath">The file path for the requested file deletion.</param>
		/// <param name="fileName">The name of the file.</param>
		public static void DeleteFile(string filePath, string fileName)
		{
			string filePathName = filePath + fileName;
			if(File.Exists(filePathName))
			{
                File.Delete(filePathName);
			}
		}

		/// <summary>
		/// Copies a file from a source location to a target location.
		/// </summary>
		/// <param name="srcFile">The full file path and name of the source.</param>
		/// <param name="trgFile">The full file path and name of the target.</param>
		public static void CopyFile(string srcFile, string trgFile)
		{

			// A missing source is skipped quietly. An existing target is overwritten because the
			// third argument is true.
			if(File.Exists(srcFile))
			{
				File.Copy(srcFile, trgFile, true);
			}
		}

		/// <summary>
		/// Creates a new directory (folder) if said directory does not exist.
		/// </summary>
		/// <param name="dir">The directory to create.</param>
		public static void CreateDirectory(string dir)
		{
			DirectoryInfo di = new DirectoryInfo(dir);

			if(!di.Exists)
			{
				di.Create();
			}
		}

		/// <summary>
		/// Deletes an existing directory (folder).
		/// </summary>
		/// <param name="dir">The directory to delete.</param>
		public static void DeleteDirectory(string dir)
		{
			if(Directory.Exists(dir))
			{
				// The recursive flag removes all files and subfolders too. Without it, a folder
				// that is not empty would throw.
				Directory.Delete(dir, true);
			}
		}
	}
}
