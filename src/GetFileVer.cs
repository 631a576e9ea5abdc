using System;
using System.Diagnostics;

namespace AssessingNetworkSecurity
{
  /// <summary>
  /// This class retrieves and prints the file version of the file passed on
  /// the command line.
  /// </summary>
  public class GetFileVer
  {
    /// <summary>
    /// Main workhorse method that checks for a command line argument (the file
    /// name), then attempts to retrieve the file version of the passed in file.
    /// </summary>
    /// <param name="args">Command line arguments. Expected arguments:
    /// filename</param>
    public static void Main(String[] args)
    {
      // Better have one argument, the file name.
      if (args.Length != 1)
      {
        // Both zero arguments and extra arguments end up here, and nothing is read.
        Usage();
      }
      else
      {
        String file = args[0];
        try
        {
          FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(file);
          String version = fvi.FileVersion;
          // FileVersion can be null when the file has no version resource, so null and empty both
          // fall back to "N/A".
          if (String.IsNullOrEmpty(version))
          {
            version = "N/A";
          }
          Console.WriteLine("{0}: {1}", file, version);
        }
        catch (Exception)
        {
          Console.WriteLine("Unable to get file information for {0}", file);
        }
      }
    }

    /// <summary>
    /// Method that prints out usage for this sample code.
    /// </summary>
    public static void Usage()
    {
      Console.WriteLine("Usage:");
      Console.WriteLine("\tGetFileVer.exe <filename>\n");
      Console.WriteLine("Notes:");
      Console.WriteLine("\t<filename> - File to retrieve version information " +
        "for\n");
    }
  }
}
