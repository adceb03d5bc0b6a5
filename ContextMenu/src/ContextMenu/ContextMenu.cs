using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace ContextMenu {
  /// <summary>
  /// Adds and removes the Picturez and SBIP shell verbs under HKEY_CLASSES_ROOT. Every failure is
  /// shown in a message box and never thrown to the caller.
  /// </summary>
  public static class WindowsContextMenu {
    public static void AddPicturezEntries(string programExe) {
      try {
        // create keys & attach to programExe
        RegistryKey rk;

        // Convert via Picturez Command
        rk = Registry.ClassesRoot.CreateSubKey("*\\shell\\Convert with Picturez\\Command");
        if (rk != null) {
          // The default value of a Command key is the command line run for the verb. Explorer
          // replaces %1 with the clicked path, and the quotes keep paths with spaces as one
          // argument.
          rk.SetValue("", "\"" + programExe + "\" \"%1\"");
          rk.Close();
        }
        // Edit via Picturez Command
        rk = Registry.ClassesRoot.CreateSubKey("*\\shell\\Edit with Picturez\\Command");
        if (rk != null) {
          // The extra quoted argument is the only thing in the command line that sets this verb
          // apart from Convert.
          rk.SetValue("", "\"" + programExe + "\" \"%1\" \"edit.frank\"");
          rk.Close();
        }
        // Convert all files in directory
        rk = Registry.ClassesRoot.CreateSubKey("Folder\\shell\\Convert with Picturez\\Command");
        if (rk != null) {
          rk.SetValue("", "\"" + programExe + "\" \"%1\" \"dir.frank\"");
          rk.Close();
        }
      }
      catch (Exception ex) {
        MessageBox.Show(ex.ToString());
      }
    }

    public static void AddSBIPEntries(string programExe) {
      try {
        // create keys & attach to programExe
        RegistryKey rk;

        // open all files with SBIP
        rk = Registry.ClassesRoot.CreateSubKey("*\\shell\\Open with SBIP\\Command");
        if (rk != null) {
          rk.SetValue("", "\"" + programExe + "\" \"%1\" \"sbip.frank\"");
          rk.Close();
        }
      }
      catch (Exception ex) {
        MessageBox.Show(ex.ToString());
      }
    }

    // remove all menu entries
    public static void RemovePicturezEntries() {
      try {
        // Convert a file using Picturez
        Registry.ClassesRoot.DeleteSubKey("*\\shell\\Convert with Picturez\\Command", false);
        // DeleteSubKey fails on a key that still has subkeys, so Command must go before its
        // parent. The false flag makes a missing key a no-op.
        Registry.ClassesRoot.DeleteSubKey("*\\shell\\Convert with Picturez", false);

        // Edit a file with Picturez
        Registry.ClassesRoot.DeleteSubKey("*\\shell\\Edit with Picturez\\Command", false);
        Registry.ClassesRoot.DeleteSubKey("*\\shell\\Edit with Picturez", false);

        // Convert all files in a folder
        Registry.ClassesRoot.DeleteSubKey("Folder\\shell\\Convert with Picturez\\Command", false);
        Registry.ClassesRoot.DeleteSubKey("Folder\\shell\\Convert with Picturez", false);
      }
      catch (Exception ex) {
        MessageBox.Show(ex.ToString());
      }
    }

    // same thing as above
    public static void RemoveSBIPEntries() {
      try {
        // Open a file with SBIP
        Registry.ClassesRoot.DeleteSubKey("*\\shell\\Open with SBIP\\Command", false);
        Registry.ClassesRoot.DeleteSubKey("*\\shell\\Open with SBIP", false);
      }
      catch (Exception ex) {
        MessageBox.Show(ex.ToString());
      }
    }

    // cleans registry from previous versions
    public static void RemoveOldPicturezEntries(string[] formats, string menuOption) {
      string fileType = "nil";
      RegistryKey rk;
      foreach (string fmt in formats) {
        try {
          // get extension's HKCR folder value
          rk = Registry.ClassesRoot.OpenSubKey(fmt, false);
          if (rk != null) {
            // The default value of an extension key names the file type, and the old per-format
            // verbs were stored under that type.
            fileType = (string)rk.GetValue("");
          }
          else {
            continue; // ignore if not exist
          }

          rk.Close();
          // Remove Convert & Edit With Picturez -- old Edit With Picturez
          rk = Registry.ClassesRoot.OpenSubKey(fileType + menuOption + "\\Command");
          if (rk != null) { // exists in reg
            rk.Close();
            // so remove
            Registry.ClassesRoot.DeleteSubKey(fileType + menuOption + "\\Command");
            Registry.ClassesRoot.DeleteSubKey(fileType + menuOption);
          }

          // Remove Convert All Pictures in Folder
          Registry.ClassesRoot.DeleteSubKey("Folder\\shell\\ConvertWithPicturez\\Command", false);
          Registry.ClassesRoot.DeleteSubKey("Folder\\shell\\ConvertWithPicturez", false);
        }
        catch (Exception ex) {
          MessageBox.Show(fileType + ":\n\n" + ex);
        }
      }
    }
  }

  /// <summary>
  /// Entry program which adds and removes the Picturez menu entries in the Windows context menu
  /// </summary>
  public class Program {
    static void Main(string[] args) {
      // Picturez.exe is expected in the same folder as this program.
      string path = Path.Combine(Directory.GetParent(Application.ExecutablePath).FullName, "Picturez.exe");
      // Only an exact first argument "Remove" uninstalls, and anything else, including no
      // arguments, installs. Both paths clear the per-format entries first.
      if (args.Length != 0 && args[0] == "Remove") {
        // format list to remove format-specific reg entries from
        string[] formats = { ".bmp", ".png", ".tiff", ".tif", ".jpg", ".jpeg", ".wmf", ".emf", ".gif" };
        // Remove old entries from HKEY_CLASSES_ROOT
        WindowsContextMenu.RemoveOldPicturezEntries(formats, "\\shell\\ConvertWithPicturez");

        // Remove old edit entry as of final 1.0.x version
        WindowsContextMenu.RemoveOldPicturezEntries(formats, "\\shell\\EditWithPicturez");

        // General reg removal
        WindowsContextMenu.RemovePicturezEntries();
      }
      else {
        // format list to remove format-specific reg entries from
        string[] formats = { ".bmp", ".png", ".tiff", ".tif", ".jpg", ".jpeg", ".wmf", ".emf", ".gif" };
        // Remove old entries from HKEY_CLASSES_ROOT
        WindowsContextMenu.RemoveOldPicturezEntries(formats, "\\shell\\ConvertWithPicturez");

        // Remove old edit entry as of final 1.0.x version
        WindowsContextMenu.RemoveOldPicturezEntries(formats, "\\shell\\EditWithPicturez");

        // Add new Picturez entries
        WindowsContextMenu.AddPicturezEntries(path);
      }
    }
  }
}
