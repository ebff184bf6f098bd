using Microsoft.Win32;
using System;

namespace FileAsocciations {
  class Program {

    static int Main(string[] args) {
      // -105 is returned when fewer than five arguments are given, when the mode is neither /R nor
      // /U, or when no extensions remain after splitting.
      int returnValue = -105;
      if (args.Length > 4) {
        string mode = args[0].ToUpper();
        string fileType = args[1];
        string description = args[2];
        string appPath = args[3];
        // Empty entries are dropped, so ";;" or a trailing ';' adds no extension.
        string[] exts = args[4].Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

        for (int i = 0; i < exts.Length; i++) {

          if (mode == "/R") {
            int result = RegisterFileType(fileType, description, appPath, exts[i]);
            // The first result always replaces the -105 sentinel; after that a nonzero result
            // replaces a different nonzero one, so a later code overrides an earlier one and a 0
            // is never overwritten.
            if ((result != returnValue && result != 0 && returnValue != 0) || returnValue == -105) {
              returnValue = result;
            }

          }

          if (mode == "/U") {
            int result = UnregisterFileType(fileType, exts[i]);

            if ((result != returnValue && result != 0 && returnValue != 0) || returnValue == -105) {
              returnValue = result;
            }

          }

        }
      }
      return returnValue;
    }

    /// <summary>
    /// Registers a file type for a particular application.
    /// </summary>
    /// <param name="fileType">File type's ProgId.</param>
    /// <param name="description">Description of the file type.</param>
    /// <param name="AppPath">File path of the application that should be associated.</param>
    /// <param name="Extension">File extension that represents the file type.</param>
    public static int RegisterFileType(string fileType, string description, string AppPath, string Extension = ".adi") {
      try {
        using (RegistryKey extensionKey = Registry.ClassesRoot.OpenSubKey(Extension, /* Writable */ true)) {
          if (extensionKey != null) {
            // Returns 1 without rewriting the ProgId's description or open command when the
            // extension already points to this ProgId.
            if ((extensionKey.GetValue("") as string) == fileType) {
              return 1;
            } else {
              extensionKey.SetValue("", fileType);
            }
          } else {
            Registry.SetValue(@"HKEY_CLASSES_ROOT\" + Extension, "", fileType);
          }

        }

        Registry.SetValue(@"HKEY_CLASSES_ROOT\" + fileType, "", description);

        // The quoted "%1" passes the opened file's path as one argument even when it contains
        // spaces.
        Registry.SetValue(@"HKEY_CLASSES_ROOT\" + fileType + @"\shell\open\command", "", "\"" + AppPath + "\" \"%1\"");
        return 100;
      } catch (Exception) {
        return -100;
      }
    }

    /// <summary>
    /// Removes an association for a particular file type.
    /// </summary>
    /// <param name="fileType">File type's ProgId.</param>
    /// <param name="Extension">File extension that represents the file type.</param>
    public static int UnregisterFileType(string fileType, string Extension = ".adi") {
      try {
        // An extension that is missing or points to another ProgId is left alone and answers 2.
        using (RegistryKey extensionKey = Registry.ClassesRoot.OpenSubKey(Extension)) {
          if (extensionKey == null || (extensionKey.GetValue("") as string) != fileType)
            return 2;
        }

        // DeleteSubKeyTree is called with false, so a missing ProgId key does not raise an
        // exception.
        Registry.ClassesRoot.DeleteSubKeyTree(Extension, false);
        Registry.ClassesRoot.DeleteSubKeyTree(fileType, false);
        return 101;
      } catch (Exception) {
        return -100;
      }
    }
  }
}
