/*
 * Runs a console tool that reads a source image file, can select, convert and analyze its items,
 * and can write the result to a new file. Main turns the arguments into a dictionary keyed by
 * short strings such as "src", "ver", "qry", "targetVersion", "ana" and "dst". If parseable is
 * still true after that, Main either prints usage or calls Open, then applies the selection, the
 * conversion and Save in that order. Open loads the file into the shared m_file field and parses
 * it when its standard yields no parser. When asked, Open runs an analysis whose log items reach
 * the shared logItems list through the file's EventCreated and EventDeleted events. Each later
 * step works on whatever m_file holds at that point.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

using x9View;

namespace x9Cmd {
    class Program {
        /// <summary>
        /// The image file every later step works on; Open sets it, the target-version step replaces
        /// it with the converted copy, and Save writes whichever one it holds then.
        /// </summary>
        private static ImageFile m_file;
        /// <summary>
        /// Writer used first for the CSV analysis log and then, after that is closed, for the empty
        /// semaphore file; it is set to null after each close.
        /// </summary>
        private static StreamWriter m_analysisLog;

        /// <summary>
        /// Settings loaded in Open; Main sets flags on it only after Open has run, and the analysis
        /// reads its log column list and index mode from it.
        /// </summary>
        private static ApplicationSettings mySettings;

// For analysis state
        	private static List<AnalyzeLogItem> logItems;
		    /// <summary>
		    /// Log columns in display order with the type column left out; each row of the analysis
		    /// log writes one quoted cell per entry, in this order.
		    /// </summary>
		    private static List<LogColumn> ordered;

        /// <summary>
        /// Arguments starting with '-' or '/' are options, compared in lower case after the first
        /// character is dropped, so "-B" and "/byteorder" both select byte order. Options that take
        /// a value advance c to consume the next argument.
        /// </summary>
        static void Main(string[] args) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            bool parseable = true;
            
            for (int c = 0; c < args.Length; c++) {
                string param = args[c];

                // Any argument not starting with '-' or '/' is the source file; it must exist now,
                // and a missing one ends the loop at once through break.
                if (param[0] != '-' && param[0] != '/') {
// This is the source file
                    if (File.Exists(param)) {
                        parameters.Add("src", param);
                    }
                    else {
                        Console.WriteLine("ERROR: source file, \"" + param + "\", does not exist.");
                        parseable = false;
                        break;
                    }
                }
                else {
                    string command = param.Substring(1).ToLower();
                    switch (command) {
                        case "b":
                        case "byteorder":
                            // Pre-incrementing c both moves to the value and detects a missing
                            // one: for args { "-b" }, c becomes 1, equal to Length, so the error
                            // is reported and the loop ends.
                            if (++c == args.Length) {
                                Console.WriteLine("ERROR: byte order parameter not specified.");
                                parseable = false;
                                continue;
                            }

                            // Values are lowercased, so "Intel" and "INTEL" are accepted; intel
                            // maps to little-endian and motorola to big-endian, stored under
                            // "byteOrder" for Save. The indexer is used, so a repeated -b replaces
                            // the earlier value.
                            param = args[c].ToLower();
                            if (param == "intel") {
                                parameters["byteOrder"] = ByteOrder.Little;
                                parseable = true;
                            }
                            else if(param == "motorola") {
                                parameters["byteOrder"] = ByteOrder.Big;
                                parseable = true;
                            }
                            else {
                                Console.WriteLine("ERROR: \"intel\" or \"motorola\" are the only valid settings for byte order.");
                                parseable = false;
                            }

                            continue;

                        case "c":
                        case "codepage":
                            if (++c == args.Length) {
                                Console.WriteLine("ERROR: codepage parameter not specified.");
                                parseable = false;
                                continue;
                            }
                            
                            // Same pattern as byte order: the value picks ASCII or EBCDIC, kept
                            // under "codepage" and read only by Save; a repeated -c replaces the
                            // earlier value.
                            param = args[c].ToLower();
                            if (param == "ascii") {
                                parameters["codepage"] = CodePage.ASCII;
                                parseable = true;
                            }
                            else if (param == "ebcdic") {
                                parameters["codepage"] = CodePage.EBCDIC;
                                parseable = true;
                            }
                            else {
                                Console.WriteLine("ERROR: \"ascii\" or \"ebcdic\" are the only valid settings for codepage.");
                                parseable = false;
                            }

                            continue;

                        case "d":
                            if (++c == args.Length) {
                                Console.WriteLine("ERROR: target version not specified.");
                                parseable = false;
                                continue;
                            }

                            // parseable starts false and turns true only when a standard in
                            // Standard.All has an abbreviation equal to the lowercased argument.
                            // The match is stored under "targetVersion", which Main uses after
                            // selection to convert the file.
                            param = args[c].ToLower();
                            parseable = false;
                            foreach (Standard item in Standard.All) {
                                if (item.Abbreviation == param) {
                                    parseable = true;
                                    parameters.Add("targetVersion", item);
                                    break;
                                }
                            }

                            if (!parseable) {
                                Console.WriteLine("ERROR: unrecognized target version, \"" + args[c] + "\".");
                            }

                            continue;

                        case "v":
                        case "version":
                        case "ver":
                            if (++c == args.Length) {
                                Console.WriteLine("ERROR: specification version not specified.");
                                parseable = false;
                                continue;
                            }

                            // Same lookup as -d, but the match is stored under "ver" and passed to
                            // Open as the standard used to read the source.
                            param = args[c].ToLower();
                            parseable = false;
                            foreach (Standard item in Standard.All) {
                                if (item.Abbreviation == param) {
                                    parseable = true;
                                    parameters.Add("ver", item);
                                    break;
                                }
                            }

                            if (!parseable) {
                                Console.WriteLine("ERROR: unrecognized version, \"" + args[c] + "\".");
                            }

                            continue;

                        case "o":
                        case "output":
                        case "out":
                            if (++c == args.Length) {
                                Console.WriteLine("ERROR: destination file not specified.");
                                parseable = false;
                                continue;
                            }
                            
                            // The destination must not exist when arguments are parsed; the path
                            // is stored under "dst", and only Save uses it.
                            if (File.Exists(args[c])) {
                                Console.WriteLine("ERROR: destination file already exists.");
                                parseable = false;
                                continue;
                            }
                                
                            parameters.Add("dst", args[c]);

                            continue;

                        case "s":
                        case "select":
                        case "sel":
                            if (++c == args.Length) {
                                Console.WriteLine("ERROR: select rule not specified.");
                                parseable = false;
                                continue;
                            }

                            // The rule is parsed here, so a bad expression is caught before any
                            // file is opened; any exception from Parse just clears parseable, with
                            // no message printed.
                            Rule rule = new Rule();
                            try {
                                rule.Parse(args[c]);
                                parameters.Add("qry", rule);
                            }
                            catch (Exception) {
                                parseable = false;
                            }

                            continue;

                        case "a":
                        case "analyze":
                            if (++c == args.Length) {
                                Console.WriteLine("ERROR: analysis log file not specified.");
                                parseable = false;
                                continue;
                            }

                            // Like the output path, the analysis log must not exist yet; the
                            // presence of "ana" is what turns the analysis on in Open.
                            if (File.Exists(args[c])) {
                                Console.WriteLine("ERROR: analysis log file already exists.");
                                parseable = false;
                                continue;
                            }

                            parameters.Add("ana", args[c]);

                            continue;

                        case "f":
                        case "format":
                            // Here a missing value is not reported: c simply passes the end and
                            // the loop stops. Accepted values are "936", "937" and "csv", stored
                            // lowercased for Save's switch.
                            ++c;
                            if (c < args.Length) {
                                switch (args[c].ToLower()) {
                                    case "936":
                                    case "937":
                                    case "csv":
                                        parameters.Add("format", args[c].ToLower());
                                        break;
                                
                                    default:
                                        Console.WriteLine("ERROR: invalid destination format specified.");
                                        parseable = false;
                                        break;
                                }
                            }

                            continue;

                        case "h":
                        case "?":
                            // Only the key matters; the null value is never read, and the help
                            // text is printed instead of all other processing.
                            parameters.Add("hlp", null);
                            continue;

                        default:
                            // An unknown option clears parseable; break leaves only the switch, so
                            // later arguments are still examined.
                            Console.WriteLine("ERROR: unrecognized command, \"" + param + "\".");
                            parseable = false;
                            break;
                    }
                }
            }
                        
            if (parseable) {
                Console.WriteLine();

                if (parameters.ContainsKey("hlp")) {
                    Console.WriteLine("usage: x9Cmd [options] <source file>");
                    Console.WriteLine();
                    Console.WriteLine("    -a <file>       Analysis log file.");
                    Console.WriteLine("    -b <byteOrder>  Byte order to use when saving a file (intel, motorola).");
                    Console.WriteLine("    -c <codepage>   Codepage to use when saving a file (ascii, ebcdic).");
                    Console.WriteLine("    -d <version>    The specification that should be used when");
                    Console.WriteLine("                    writing out the output file.");
                    Console.WriteLine("    -f <foramt>     The format used when writing out the output");
                    Console.WriteLine("                    file.");
                    Console.WriteLine("    -h              Displays this message.");
                    Console.WriteLine("    -o <file>       Specifies the output file.");
                    Console.WriteLine("    -s <expr>       An expression for selecting items. Please see");
                    Console.WriteLine("                    the viewer help for specifics on this value.");
                    Console.WriteLine();
                    Console.WriteLine("                        ex: \"25,7 > 0\"");
                    Console.WriteLine();
                    Console.WriteLine("                    Please note that the entire string should be");
                    Console.WriteLine("                    enclosed in quotes and any quoted strings within");
                    Console.WriteLine("                    should be escaped (ie. \"25,7 = \\\"abcd\\\"\").");
                    Console.WriteLine();
                    Console.WriteLine("    -v <version>    The specification that should be used when");
                    Console.WriteLine("                    parsing the source file. It may be any one of");
                    Console.WriteLine("                    the following values:");
                    Console.WriteLine();

                    foreach (Standard standard in Standard.All) {
                        Console.WriteLine("                    {0,-12}{1}", standard.Abbreviation, standard.Description);                        
                    }

                    Console.WriteLine();
                }
                else {
                    // Echoes each parsed setting before work starts; string concatenation prints
                    // each value through its ToString.
                    foreach (string key in parameters.Keys) {
                        Console.WriteLine(key + ": " + parameters[key]);
                    }

                    Console.WriteLine();

                    if (!parameters.ContainsKey("src")) {
                        Console.WriteLine("ERROR: source file not specified.");
                    }
                    else {
                        // Default standards from GetSettings() are copied into Standard's static
                        // defaults before Open runs.
                        ApplicationSettings settings = ApplicationSettings.GetSettings();
                        Standard.Default937 = settings.Default937;
                        Standard.Default180 = settings.Default180;
                        Standard.DefaultUCD = settings.DefaultUCD;
                        Standard.DefaultCRD = settings.DefaultCRD;
                        // The license check comes after the defaults are set but before any file
                        // access; a free version only prints an error.
                        if (AmpLM.IsFreeVersion) {
                            Console.WriteLine("ERROR: required license not present.");
                        }
                        else if (Open(parameters)) {
                            Console.WriteLine("Items: " + m_file.ItemCount);

                            // Apply the current filter
                            if (parameters.ContainsKey("qry")) {
                                // Root.Delete() is called once, then Restore() is called on each
                                // item whose components match the rule under the file's standard.
                                // For a file of 100 items where 3 match, 3 items are restored and
                                // "Selected: 3" is printed.
                                Rule filter = (Rule)parameters["qry"];
                                int selectCount = 0;

                                m_file.Root.Delete();

                                for (int c = 0; c < m_file.ItemCount; c++) {
                                    x9Item item = m_file.GetItem(c);

                                    try {
                                        if (filter.IsMatch(m_file.Standard, item.Components)) {
                                            item.Restore();
                                            selectCount++;
                                        }
                                    }
                                    catch (Exception er) {
                                        // A rule failure on one item is reported with a 1-based
                                        // item number, and the loop goes on to the next item.
                                        Console.WriteLine("ERROR [ITEM " + (c + 1) + "]: " + er.Message);
                                    }
                                }

                                Console.WriteLine("Selected: " + selectCount);

                                // With no matches the program returns here, so neither conversion
                                // nor saving happens.
                                if (selectCount == 0) {
                                    return;
                                }
                            }

                            // We have to re-parse this
                            if (parameters.ContainsKey("targetVersion")) {
                                // Conversion builds a new ImageFile from m_file under the target
                                // standard. As in Open, Parse runs only when the standard yields
                                // no parser; here it uses the silent ConvertProgress callback and
                                // passes true as the last argument.
                                ImageFile file = new ImageFile();
                                Standard spec = parameters["targetVersion"] as Standard;
                                file.Convert(spec, m_file);

                                if (file.Standard.GetParser(file) == null) {
                                    UserContext context = new UserContext();
                                    x9View.ProgressCallback cb = new x9View.ProgressCallback(ConvertProgress);
                                    file.Parse(cb, context, true);
                                }

                                // The converted file replaces m_file so that Save writes it; the
                                // flags are set on mySettings, which Open created.
                                m_file = file;
                                mySettings.UpdateFields = true;
                                mySettings.UpdateTotals = true;
                            }

                            // Save the file
                            if (parameters.ContainsKey("dst")) {
                                // Errors from saving are printed inside Save, which catches them.
                                Save(parameters);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Progress callback for conversion: it prints nothing and never asks to cancel.
        /// </summary>
        private static void ConvertProgress(int percentComplete, int recordsProcessed, object userContext, out bool doCancel) {
            doCancel = false;
        }

		/// <summary>
		/// Prints the percent followed by a carriage return, so each value overwrites the previous
		/// one on the same console line; it never cancels.
		/// </summary>
		private static void UpdateProgress(int percentComplete, int recordsProcessed, object userContext, out bool doCancel) {
            Console.Write(percentComplete.ToString() + "%\r");
            doCancel = false;
        }

        /// <summary>
        /// Opens the source named under "src", parses it when needed and, if "ana" is present,
        /// writes the analysis log and its semaphore file.
        /// </summary>
        private static bool Open(Dictionary<string, object> parameters) {
            bool opened = false;

            if (parameters.ContainsKey("src")) {
                // A fresh ApplicationSettings is loaded here, separate from the one Main read the
                // defaults from; the rest of the run uses this instance through mySettings.
                mySettings = new ApplicationSettings();
                mySettings.Load();

                m_file = new ImageFile();
                m_file.UpdateFields = true;

                // Get the specification being used to parse the file
                Standard standard = null;
                // Without -v the standard stays null and is passed to Open as null.
                if (parameters.ContainsKey("ver")) {
                    standard = (Standard)parameters["ver"];
                }

                UserContext context = new UserContext();
                x9View.ProgressCallback cb = new x9View.ProgressCallback(UpdateProgress);

// Open the file
                Console.WriteLine("Opening file...");
                try {
                    // logItems is created before the handlers are attached, so every event raised
                    // during open, parse and analysis finds a list to add to.
                    logItems = new List<AnalyzeLogItem>();

// Wire-up the log-item generation mechanism
                    m_file.EventCreated += m_file_EventCreated;
                    m_file.EventDeleted += m_file_EventDeleted;

                    m_file.Open((string)parameters["src"], standard, cb, context, false);

                    // Parse runs only when the file's standard gives no parser for it; context is
                    // reset before this second pass.
                    if (m_file.Standard.GetParser(m_file) == null) {
                        Console.WriteLine("Parsing file...");
                        context.Reset();
                        m_file.Parse(cb, context, mySettings.UseAbsoluteIndices);
                    }

                    Console.WriteLine("Records: " + m_file.RecordCount);

					// Don't do an analysis unless explicitely asked to do so
					if (parameters.ContainsKey("ana")) {

						// We are assuming the analysis output file was passed
						string analysisLogName = (string)parameters["ana"];
						// The semaphore path is the log path plus ".sem"; for example, run.csv
						// gives run.csv.sem.
						string semaphoreLogName = analysisLogName + ".sem";

						m_analysisLog = File.CreateText(analysisLogName);

// Need to build an ordered list of the log columns
						ordered = new List<LogColumn>(10);
						// For each index i from 0 up to the column count, the column shown at i is
						// appended unless it is the type column, which is skipped. Columns with
						// display indices 2, 0, 1 are added in the order of indices 0, 1, 2, and
						// an index that no column holds adds nothing.
						for (int i = 0; i < mySettings.m_logColumns.Length; i++) {
							foreach (LogColumn lc in mySettings.m_logColumns) {
								if (lc.m_displayIndex == i) {
									if (lc.m_guid == LogColumn.m_guidType) {
										break;
									}
									ordered.Add(lc);

									break;
								}
							}
						}

// Write out the headers for the log columns
						m_analysisLog.Write("\"" + ordered[0].m_title + "\"");
						// The first title is written without a leading comma and the rest with
						// one, giving "A","B","C". ordered[0] is read directly, so at least one
						// column must survive the ordering.
						for (int i = 1; i < ordered.Count; i++) {
							m_analysisLog.Write(",\"" + ordered[i].m_title + "\"");
						}

// Perform the analysis on the file
						context.Reset();
						// Analyze fills logItems through the event handlers; the count written
						// next is taken after it returns.
						m_file.Analyze(cb, context);

// Write the Analysis log columns
						m_analysisLog.Write(",\"" + logItems.Count + "\"\r\n");

						// The header row ends with one extra cell holding the item count, so with
						// two columns and five items it reads "A","B","5", while each data row has
						// two cells. Each cell quotes the text that LogColumn.GetText gives for
						// that column's id.
						foreach (AnalyzeLogItem logItem in logItems) {

							string text = LogColumn.GetText(logItem, ordered[0].m_guid, mySettings.UseAbsoluteIndices);
							m_analysisLog.Write("\"" + text + "\"");
							for (int i = 1; i < ordered.Count; i++) {
								text = LogColumn.GetText(logItem, ordered[i].m_guid, mySettings.UseAbsoluteIndices);
								m_analysisLog.Write(",\"" + text + "\"");
							}

							m_analysisLog.Write("\r\n");
						}


// Close-off the analysis log
						m_analysisLog.Close();
						// The log is closed before the semaphore is created, so the .sem file
						// appears only after the log writer has been closed.
						m_analysisLog = null;

// Generate the semaphore file
						m_analysisLog = File.CreateText(semaphoreLogName);
						// The semaphore is created and closed at once, leaving an empty file.
						m_analysisLog.Close();
						m_analysisLog = null;

					}


				}
                catch (Exception er) {
					// Any failure from opening, parsing or analysis is printed with its stack
					// trace and not rethrown.
					Console.WriteLine(er.Message);
                    Console.WriteLine(er.StackTrace);
                }

                opened = true;
            }

            return opened;
        }


 		/// <summary>
 		/// Appends each log item the file reports, in the order the events arrive; the rows of the
 		/// analysis log follow this order.
 		/// </summary>
 		private static void m_file_EventCreated(object sender, LogEvent e) {
// Since events are generated out of the user's control, we need to account for
// the fact that we might be called _before_ we're ready to add these to the
// correct log structures. Therefore, we need to gracefully ignore them.
				if (logItems != null) {
					logItems.Add(e.logItem);
				}
		}

 		/// <summary>
 		/// A log item the file drops again (its field was analysed anew) leaves the log.
 		/// </summary>
		private static void m_file_EventDeleted(object sender, LogEvent e) {
				// Remove takes out only the first equal entry and does nothing if the item is not
				// in the list.
				if (logItems != null) {
					logItems.Remove(e.logItem);
				}
		}

        /// <summary>
        /// Writes m_file to the "dst" path, using the 937 stream type, little-endian byte order and
        /// ASCII when -f, -b or -c were not given. It returns true only when the save finishes
        /// without throwing.
        /// </summary>
        private static bool Save(Dictionary<string, object> parameters) {
            bool saved = false;

            if (parameters.ContainsKey("dst") && m_file != null) {
                try {
                    UserContext context = new UserContext();
                    x9View.ProgressCallback cb = new x9View.ProgressCallback(UpdateProgress);

                    File_Types.x9StreamType type = File_Types.x9StreamType.e937;
                    if (parameters.ContainsKey("format")) {
                        // The strings match those Main accepts for -f, so every stored value hits
                        // one of these cases.
                        switch ((string)parameters["format"]) {
                            case "936":
                                type = File_Types.x9StreamType.e936;
                                break;
                            
                            case "937":
                                type = File_Types.x9StreamType.e937;
                                break;

                            case "csv":
                                type = File_Types.x9StreamType.eCSV;
                                break;
                        }
                    }

                    ByteOrder byteOrder = ByteOrder.Little;
                    if (parameters.ContainsKey("byteOrder")) {
                        byteOrder = (ByteOrder)parameters["byteOrder"];
                    }

                    CodePage codepage = CodePage.ASCII;
                    if (parameters.ContainsKey("codepage")) {
                        codepage = (CodePage)parameters["codepage"];
                    }

                    m_file.Save((string)parameters["dst"], type, File_Types.x9StreamOptions.None, byteOrder, codepage, cb, context);
                    saved = true;
                }
                catch (Exception er) {
					Console.WriteLine(er.Message);
					Console.WriteLine(er.StackTrace);
                }
            }

            return saved;
        }
    }
}
