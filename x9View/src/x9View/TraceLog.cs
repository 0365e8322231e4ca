/*
 * Writes trace messages to an optional text file and to an optional in-memory buffer that is later
 * posted to the Windows event log as one entry. Outputs are opened only when File is assigned, so
 * EnableFile, EnableEvents and Title must be set first, because the File setter reads them at that
 * moment. Between BeginTransaction and Commit or Rollback, Write calls only collect messages in a
 * list. Commit replays that list to whichever outputs are open. Every Write overload catches all
 * exceptions, so a logging failure is dropped rather than passed to the caller.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace x9View
{
	/**
     * Utility class that manages file and event trace logging
     */
    public class TraceLog
    {
        /// <summary>
        /// Holds the event text written through m_eventLog until the next File change posts it as
        /// one event log entry.
        /// </summary>
        private MemoryStream m_ms;
        private TextWriter m_eventLog;
        private TextWriter m_wrt;
        private string m_file;
        /// <summary>
        /// Non-null only while a transaction is open; when null, Write sends each message straight
        /// to the open outputs.
        /// </summary>
        private List<string> m_transaction;
        private bool m_enableFile;
        private bool m_enableEvents;
        private string m_title;

		/**
         * Constructor
         */
        public TraceLog()
        {
            m_enableEvents = false;
            m_enableFile = false;
        }
		/**
         * Gets or sets an event-log output
         */
        public bool EnableEvents
        {
            set { m_enableEvents = value; }
        }
		/**
         * Gets or sets a text-file output
         */
        public bool EnableFile
        {
            set { m_enableFile = value; }
        }
		/**
         * Gets or sets a trace title for use in logging
         */
		public string Title
		{
			set { m_title = value; }
		}

		/**
         * Begin transaction - messages are collected. 
         * Commit should be used to empty the log. 
         * Rollback should be used to clear the log.
         */
        public void BeginTransaction()
        {
            // A second call before Commit or Rollback replaces the list, discarding any messages
            // that were not yet committed.
            m_transaction = new List<string>();
        }

		/**
         * Commit - messages are dumped to the log. 
         */
        public void Commit()
        {
            if (m_transaction != null)
            {
                if (m_wrt != null)
                {
                    foreach (string s in m_transaction) m_wrt.WriteLine(s);
                    m_wrt.Flush();
                }
                if (m_eventLog != null)
                {
                    // The event writer is not flushed here; the File setter flushes it before
                    // reading the buffer back.
                    foreach (string s in m_transaction) m_eventLog.WriteLine(s);
                }
                // Clearing the list ends the transaction, so later writes go directly to the
                // outputs again.
                m_transaction = null;
            }
        }

		/**
         * Rollback - messages are cleared
         */
        public void Rollback()
        {
            // Collected messages are discarded without being written anywhere.
            m_transaction = null;
        }

		/**
         * Write an exception to the log
         */
        public void Write(Exception ex)
        {
            try
            {
                if (m_transaction != null)
                {
                    m_transaction.Add(ex.Message);
                    m_transaction.Add(ex.StackTrace);
                }
                else
                {
                    if (m_wrt != null)
                    {
                        m_wrt.WriteLine(ex.Message);
                        m_wrt.WriteLine(ex.StackTrace);
                        m_wrt.Flush();
                    }
                    if (m_eventLog != null)
                    {
                        m_eventLog.WriteLine(ex.Message);
                        m_eventLog.WriteLine(ex.StackTrace);
                    }
                }
            }
            catch (Exception) { }
        }

		/**
         * Write a format message with arguments to the log
         */
		public void Write(string format, params object[] args)
		{
			try
			{
				// If the format string and arguments do not match, string.Format throws and the
				// catch below silently drops the message.
				string s = string.Format(format, args);
				if (m_transaction != null)
				{
					m_transaction.Add(s);
				}
				else
				{
					if (m_wrt != null)
					{
						m_wrt.WriteLine(s);
						m_wrt.Flush();
					}
					if (m_eventLog != null)
					{
						m_eventLog.WriteLine(s);
					}
				}
			}
			catch (Exception) { }
		}

		/**
         * Write a message to the log
         */
		public void Write(string msg)
        {
            try
            {
                if (m_transaction != null)
                {
                    m_transaction.Add(msg);
                }
                else
                {
                    if (m_wrt != null)
                    {
                        m_wrt.WriteLine(msg);
                        m_wrt.Flush();
                    }
                    if (m_eventLog != null)
                    {
                        m_eventLog.WriteLine(msg);
                    }
                }
            }
            catch (Exception) { }
        }

		/**
         * Gets or sets a name for text-file output
         */
        public string File
        {
            set
            {
                // Assigning the current name again does nothing, and assigning null closes the
                // outputs without opening new ones.
                if (m_file != value)
                {
                    if (m_wrt != null)
                    {
                        m_wrt.Close();
                        m_wrt = null;
                    }
                    if (m_eventLog != null)
                    {
                        try
                        {
                            // The buffer is posted and released only if EnableEvents is still true
                            // at the time of this File change.
                            if (m_enableEvents)
                            {
                                m_eventLog.Flush();
                                // The flushed writer leaves the stream position at the end, so it
                                // is rewound so the reader sees all the text.
                                m_ms.Position = 0;
                                string temp;
                                // Disposing the reader also closes m_ms, so a fresh stream is
                                // created below for the next file.
                                using (StreamReader rdr = new StreamReader(m_ms)) temp = rdr.ReadToEnd();
                                // For example, title "Run" and text "a" produce "Run", a blank
                                // line, then "a".
                                string s = string.Format("{0}\r\n\r\n{1}", m_title, temp);
                                // Posted under source "x9Viewer" as an Information entry with
                                // event id 100.
                                System.Diagnostics.EventLog.WriteEntry("x9Viewer", s, System.Diagnostics.EventLogEntryType.Information, 100);
                                m_eventLog.Close();
                                m_eventLog = null;
                                m_ms = null;
                            }
                        }
                        catch (Exception) { }
                    }
                    if (value != null)
                    {
                        if (m_enableFile)
                        {
                            try
                            {
                                // The true argument opens the file in append mode, so earlier
                                // traces are kept; if opening fails, file output stays off.
                                m_wrt = new StreamWriter(value, true);
                            }
                            catch (Exception) { m_wrt = null; }
                        }
                        if (m_enableEvents)
                        {
                            try
                            {
                                m_ms = new MemoryStream();
                                m_eventLog = new StreamWriter(m_ms);
                            }
                            catch (Exception) { m_eventLog = null; m_ms = null; }
                        }
                    }
                    // The name is recorded even when opening failed, so assigning the same name
                    // again will not retry.
                    m_file = value;
                }
            }
        }
    }
}
