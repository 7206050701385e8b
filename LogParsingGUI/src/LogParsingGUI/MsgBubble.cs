/*
 * Holds fixed lookup tables of display text for a set of log-analysis tools and their options, and
 * hands that text out by string key. The constructor fills five Hashtables one after another, each
 * inside its own try block, so a failure while filling one table is written to the console and the
 * tables after it still get built. Three tables share the same ten tool keys and give each tool a
 * display name, an executable file name and a long description. The other two map option keys and
 * log-type keys to help text. Each getter returns an empty string for a key it does not hold.
 */
using System;
using System.Collections;
namespace LogParsingGUI
{
    public class MsgBubble
    {
        /// <summary>
        /// Maps a tool key to the file name of its executable; the same ten keys are used in
        /// toolName and toolDescrip.
        /// </summary>
        Hashtable toolExec;
        /// <summary>
        /// Maps an option key to its help text. Some keys carry a tool key and underscore as a
        /// prefix, such as "MsgPending_onlyhigh", while shared options such as "InLink" have none.
        /// </summary>
        Hashtable param;
        /// <summary>
        /// Maps a log-type key ending in "L" to its help text.
        /// </summary>
        Hashtable acronyms;
        /// <summary>
        /// Maps a tool key to a multi-line description; several entries embed "\n\n" to split a
        /// usage note from the body text.
        /// </summary>
        Hashtable toolDescrip;
        /// <summary>
        /// Maps a tool key to the human-readable tool name.
        /// </summary>
        Hashtable toolName;

        /// <summary>
        /// Tables are filled only here and nothing in this class changes them afterwards, so every
        /// instance holds the same content.
        /// </summary>
        public MsgBubble()
        {
            // Each table is created before its try block, so even if an Add throws, the field is
            // not null and the getters still work on it.
            toolName = new Hashtable();
            try
            {
                // Hashtable.Add throws ArgumentException on a duplicate key, so a repeated key
                // here would skip every entry after it in this block. The catch below would
                // swallow that.
                toolName.Add("Delayed", "Delayed Notifications Monitoring");
                toolName.Add("MsgPending", "Message Pending Delivery");
                toolName.Add("Usage", "Usage Monitoring");
                toolName.Add("MapiCdo", "MAPI and CDO Error Monitoring");
                toolName.Add("MdsServices", "MDS Services Data Monitoring");
                toolName.Add("ThreadAnal", "Thread Analyzer");
                toolName.Add("UserAct", "User Activity Reporting");
                toolName.Add("MsgFlow", "Message Flow Reporting");
                toolName.Add("HistStats", "Historical Statistics");
                toolName.Add("Calendar", "Calendar Synchronization Reporting");
            }

            catch (Exception e)
            {
                // Only the stack trace is printed, not the message, and the constructor carries on
                // with the next table.
                Console.WriteLine(e.StackTrace);
            }

            // Uses the same ten keys as toolName, so one key finds a tool's name and also its
            // executable.
            toolExec = new Hashtable();
            try
            {
                toolExec.Add("Delayed","DelayedNotifications.exe");
                toolExec.Add("MsgPending", "Pending.exe");
                toolExec.Add("Usage", "OutofCoverage.exe");
                toolExec.Add("MapiCdo", "MapiCdoErrors.exe");
                toolExec.Add("MdsServices", "MDSPushvsPull.exe");
                toolExec.Add("ThreadAnal", "NoResponseCheck.exe");
                toolExec.Add("UserAct", "AvailIndex.exe");
                toolExec.Add("MsgFlow", "Messageflow.exe");
                toolExec.Add("HistStats", "HistoricalStats.exe");
                toolExec.Add("Calendar", "CalSync.exe");
            }

            catch (Exception e)
            {
                Console.WriteLine(e.StackTrace);
            }

            
            // Entries are added in a different order from the other two tool tables. The order
            // does not matter because lookup is by key only.
            toolDescrip = new Hashtable();
            try
            {
                toolDescrip.Add("Delayed", "For use in a Microsoft® Exchange environment only.\n\nThis tool detects when the BlackBerry Enterprise Server is no longer receiving notifications promptly for new email messages and calendar items. The tool analyzes the BlackBerry Messaging Agent log file (MAGT).");
                toolDescrip.Add("Calendar", "For use in a Microsoft® Exchange or IBM® Lotus® Domino® environment only.\n\nIf you turn on the calendar synchronization feature for the BlackBerry® Enterprise Server using traittool.exe, this tool extracts data from the calendar synchronization tool, allowing you to view logging information so that you can troubleshoot calendar synchronization issues.");
                toolDescrip.Add("MsgPending", "This tool tracks user accounts that have a pending message count that is higher than the pending message count that you specify. The tool analyzes the BlackBerry Messaging Agent log file (MAGT).");
                toolDescrip.Add("Usage", "This tool checks for BlackBerry devices that have not sent or received data in a specified period of time. The tool analyzes the BlackBerry Dispatcher log file (DISP).");
                toolDescrip.Add("MapiCdo", "For use in a Microsoft® Exchange environment only.\n\nThis tool identifies common MAPI and CDO errors and custom events. The tool analyzes the BlackBerry Messaging Agent log file (MAGT).");
                toolDescrip.Add("MdsServices", "This tool determines whether the BlackBerry MDS Connection Service processes more data from push applications or from BlackBerry® Browser requests. The tool analyzes the BlackBerry MDS Connection Service log file (MDAT).");
                toolDescrip.Add("ThreadAnal", "This tool identifies threads that are reporting as nonresponsive and distinguishes true nonresponsive threads from slow threads. The tool analyzes all BlackBerry log files except the BlackBerry MDS Connection Service log file (MDAT) and the BlackBerry Instant Messaging log file (BBIM).");
                toolDescrip.Add("UserAct", "For use in a Microsoft® Exchange environment only.\n\nThis tool produces a report of user account activity over a period of days that you specify. The tool analyzes the BlackBerry Messaging Agent log file (MAGT).");
                toolDescrip.Add("MsgFlow", "This tool tracks the flow of messages through the BlackBerry® Enterprise Server to the BlackBerry device. The tool analyzes the BlackBerry Messaging Agent log file (MAGT), the BlackBerry Dispatcher log file (DISP), and the BlackBerry Router log file (ROUT).");
                toolDescrip.Add("HistStats", "This tool provides detailed statistical information for a specific user account or for all user accounts for a single day. You can use this information to track usage trends for the BlackBerry® Enterprise Server and BlackBerry devices. The tool analyzes the BlackBerry Messaging Agent log file (MAGT) and the BlackBerry Dispatcher log file (DISP).");
            }
            catch (Exception e)
            {
                Console.WriteLine(e.StackTrace);
            } 

            // Keys here are matched case-sensitively by the default Hashtable comparer, so
            // "MinMsgs" and "minmsgs" are different keys.
            param = new Hashtable();
            try
            {	
				param.Add("debug", "Specifies that the output will be debugged in a more detailed manner. Parameter: -debug");
				param.Add("debugfile", "Output file where the debugging information will be written.");
				param.Add("u", "SMTP email address of the user account(s) that you want to monitor. Parameter: -u");
				param.Add("input", "File containing the SMTP email addresses of the user accounts. Parameter: -input");
				param.Add("InLink", "Folder containing the debug log files that you want to query. Parameter: -L");
				param.Add("OutLink", "Folder where the tool writes the output files. Parameter: -OL");
				param.Add("MsgPending_onlyhigh", "Prints the single highest pending count for a user account that is greater than the count you specify for Minimum Pending Messages. Parameter: -onlyhigh");
                param.Add("MsgPending_starttimeCheck", "Starting time for the query.");
                param.Add("MsgPending_endtimeCheck", "Stopping time for the query.");
				param.Add("MinMsgs", "Minimum number of pending messages that the tool tracks. Parameter: -pending");
				param.Add("ThreadAnal_NoFP", "Prevents the tool from checking for false positives. Parameter: -NoFP");
				param.Add("OutputFile", "Specifies that the tool creates an output file for a single user account. Parameter: -output user");
				param.Add("Usage_freq", "Specifies the frequency, in minutes, that the tool checks for gaps. Parameter: -t");
				param.Add("MapiCdo_list", "Console displays the default list of monitored events on the screen. Parameter: -list");
				param.Add("MapiCdo_raw", "Specifies that the tool creates an output .txt file instead of a .csv file. Parameter: -raw");
				param.Add("Events", "Events that the tool monitors. Use commas to separate the events. Parameter: -events");
				param.Add("MapiCdo_override", "Processes only specified events in the Events input. Parameter: -override");
				param.Add("EventsFile", "File containing the events that the tool monitors. Parameter: -eventsfile");
				param.Add("MdsServicesType", "Specifies whether the tool monitors push and/or pull events. Parameter: -type");
                param.Add("MsgFlow_startdateCheck", "Start date that the tool checks log files for.");
                param.Add("MsgFlow_enddateCheck", "Last date that the tool checks log files for.");
                param.Add("ThreadAnalType", "Abbreviation for the type of log file that you want to query. Parameter: -type");
                // This entry has no command-line flag in its text, unlike the pull and push
                // entries that follow.
                param.Add("MdsServices_all", "Monitors push and pull events.");
                param.Add("MdsServices_pull", "Monitors only pull events. Parameter: -type pull");
                param.Add("MdsServices_push", "Monitors only push events. Parameter: -type push");
                param.Add("AllAccts", "Monitors all user accounts. Parameter: -u all");
                param.Add("CalParse_today", "Specifies that the tool will search for a subdirectory with todays date for logs. Parameter: -today");


            }
            catch (Exception e)
            {
                Console.WriteLine(e.StackTrace);
            } 
            // Only four log types have entries. Any other key given to GetAcroMsg falls through to
            // the empty-string result.
            acronyms = new Hashtable();
            try
            {
				acronyms.Add("agentL", "Acronym for the BlackBerry® Messaging Agent log files. Parameter: -agent");
				acronyms.Add("dispL", "Acronym for the BlackBerry Dispatcher log files. Parameter: -dispatcher");
				acronyms.Add("mdsL", "Acronym for the BlackBerry MDS Connection Service log files. Parameter: -MDS");
				acronyms.Add("routL", "Acronym for the BlackBerry Router log files. Parameter: -router");
            }
            catch (Exception e)
            {
                Console.WriteLine(e.StackTrace);
            }

			}



            /// <summary>
            /// Returns the executable file name from toolExec, not a message. For example, "Usage"
            /// gives "OutofCoverage.exe", while "usage" gives "" because the lookup is
            /// case-sensitive.
            /// </summary>
            public string GetToolMsg(string key)
            {
                string exe = "";

                
                // Hashtable.Contains throws ArgumentNullException for a null key, so a null
                // argument raises an exception instead of returning the empty string.
                if (toolExec.Contains(key))
                {
                    // ToString is safe on the stored value because every value added in the
                    // constructor is a non-null string literal.
                    exe = toolExec[key].ToString();
                }

                return exe;
            }
            /// <summary>
            /// Returns the display name for a tool key, or "" when the key is absent. For example,
            /// "ThreadAnal" gives "Thread Analyzer".
            /// </summary>
            public string GetToolName(string key)
            {
                string name = "";

                
                if (toolName.Contains(key))
                {
                    name = toolName[key].ToString();
                }

                return name;
            }
            /// <summary>
            /// Returns the full description text, including any embedded line breaks, so the
            /// caller's display must handle multi-line strings.
            /// </summary>
            public string GetToolDescrip(string key)
            {
                string descrip = "";

                
                if (toolDescrip.Contains(key))
                {
                    descrip = toolDescrip[key].ToString();
                }

                return descrip;
            }

        /// <summary>
        /// Returns help text for an option key. The caller must pass the exact stored key,
        /// including any tool prefix such as "MapiCdo_raw", or it gets "".
        /// </summary>
        public string GetParamMsg(string key)
        {
            string para = "";

            if (param.Contains(key))
            {
                para = param[key].ToString();
            }

            return para;
        }

        /// <summary>
        /// Returns help text for a log-type key such as "dispL", or "" for any key outside the four
        /// stored ones.
        /// </summary>
        public string GetAcroMsg(string key)
        {
            string acro = "";

            if (acronyms.Contains(key))
            {
                acro = acronyms[key].ToString();
            }

            return acro;
        }


    }
}
