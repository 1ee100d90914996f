/*
 * Checks setup files from the command line: the first argument picks a DataFileCtrl handler, and
 * each later path is passed to its IsValidSetupFile, printing the returned code. Too few arguments
 * or an unknown handler name prints usage and exits with 1.
 */
using System;
using Lorvolin.Bus.AdminConsole.AcFileIO;

namespace SetupFileCheck {
    // Checks setup files with one of the library's handlers and prints the code of each:
    //   SetupFileCheck HANDLER FILE...
    static class Program {

        static DataFileCtrl CreateHandler(string handler) {
            switch (handler) {
            case "Gxd400V10x": return new DataFileGxd400V10x();
            case "Nv2V12x": return new DataFileNv2V12x();
            case "Nv2V13x": return new DataFileNv2V13x();
            case "Nv2V15x": return new DataFileNv2V15x();
            case "Nd4V31x": return new DataFileNd4V31x();
            case "Nd4V32x": return new DataFileNd4V32x();
            case "Nd4V33x": return new DataFileNd4V33x();
            case "Nd4V41x": return new DataFileNd4V41x();
            }
            // Names are matched exactly, case included; any other name yields null, which Main
            // treats like missing arguments.
            return null;
        }

        static int Main(string[] args) {
            // The length test comes first, so args[0] is never read when args is empty.
            DataFileCtrl dataFile = args.Length < 2 ? null : CreateHandler(args[0]);
            if (null == dataFile) {
                Console.Error.WriteLine("usage: SetupFileCheck HANDLER FILE...");
                Console.Error.WriteLine("HANDLER: Gxd400V10x, Nv2V12x, Nv2V13x, Nv2V15x, Nd4V31x, Nd4V32x, Nd4V33x or Nd4V41x");
                return 1;
            }
            for (int i = 1; i < args.Length; i++) {
                int ret = dataFile.IsValidSetupFile(args[i]);
                // Prints the code as a number and as its eErrDetails name; a code with no matching
                // member prints as the number again.
                Console.WriteLine("{0}: {1} {2}", args[i], ret, (eErrDetails)ret);
            }
            // Exits with 0 even when a file fails its check.
            return 0;
        }
    }
}
