/*
 * Loads a settings file through BExUserSettingsSerializer, prints every flag and count followed by
 * one line per toolbar and per query entry, then saves the loaded object unchanged to a second
 * file. The input stream is closed before the output file is created, so both arguments may name
 * the same path.
 */
using System;
using System.IO;
using com.sap.bi.et.analyzer.api;
namespace BExLocalFormularParser.Example {
    /// <summary>
    /// Loads the settings file named by the first argument, prints it, and saves it again to the
    /// path named by the second.
    /// </summary>
    public static class Program {
        public static int Main(string[] args) {
            // Exactly two paths are needed. Any other count prints the usage line and returns 2,
            // which keeps 0 for success.
            if (args.Length != 2) {
                Console.Error.WriteLine("usage: Example <settings.xml> <saved.xml>");
                return 2;
            }
            BExUserSettingsSerializer serializer = new BExUserSettingsSerializer();
            com.sap.bi.et.analyzer.api.UserSettings settings;
            using (FileStream input = File.OpenRead(args[0])) {
                // The cast throws InvalidCastException if Deserialize returns any other type.
                settings = (com.sap.bi.et.analyzer.api.UserSettings)serializer.Deserialize(input);
            }
            Console.WriteLine("TraceActive: " + settings.@TraceActive);
            Console.WriteLine("MaximumHistoryEntries: " + settings.@MaximumHistoryEntries);
            Console.WriteLine("LogOnWithGuiAttached: " + settings.@LogOnWithGuiAttached);
            Console.WriteLine("DisplayMessagesAutomatically: " + settings.@DisplayMessagesAutomatically);
            Console.WriteLine("LaunchLegacyVersion: " + settings.@LaunchLegacyVersion);
            Console.WriteLine("CollectStatisticInformation: " + settings.@CollectStatisticInformation);
            Console.WriteLine("DisplaySystemNameInLocalHistory: " + settings.@DisplaySystemNameInLocalHistory);
            // A null array, as a document without the wrapper element gives, is replaced by an
            // empty one. The loop then prints nothing instead of throwing NullReferenceException.
            foreach (com.sap.bi.et.analyzer.api.ToolbarDescription t in settings.@ToolBarDescription ?? new com.sap.bi.et.analyzer.api.ToolbarDescription[0]) {
                Console.WriteLine("Toolbar " + t.@ToolbarName + ": Left " + t.@Left + ", Top " + t.@Top + ", Rows " + t.@Rows + ", Position " + t.@Position + ", Visibility " + t.@Visibility);
            }
            foreach (com.sap.bi.et.analyzer.api.QueryDescription q in settings.@QueryDescription ?? new com.sap.bi.et.analyzer.api.QueryDescription[0]) {
                Console.WriteLine("Query " + q.@QueryType + " \"" + q.@Text + "\": InfoCube " + q.@InfoCube + ", CompId " + q.@CompId + ", ViewName " + q.@ViewName + ", WorkbookId " + q.@WorkbookId + ", GenUniId " + q.@GenUniId + ", SystemID " + q.@SystemID);
            }
            // File.Create truncates an existing file, so a shorter save leaves no old bytes
            // behind.
            using (FileStream output = File.Create(args[1])) {
                serializer.Serialize(output, settings);
            }
            Console.WriteLine("Saved to " + args[1]);
            return 0;
        }
    }
}
