/*
 * Appends each traced text to the log file as one line, wrapped in a CDATA section after the
 * header, and ignores any exception while writing.
 */
using System;
using System.IO;

namespace PaymentOnlineAPI.utils
{
	public class Logger
	{
		private string mHeader;
		public string mLogFile;

		public Logger(string LogFile, string header)
		{
			mHeader = header;
			mLogFile = LogFile;
		}

		~Logger()
		{
		}

		public void Trace(string text)
		{
			try
			{
				// Append mode keeps earlier entries; the file is reopened and closed on every
				// call.
				using (StreamWriter sw = new StreamWriter(mLogFile, true))
				{
					sw.Write("<![CDATA[   " + mHeader + "    ");
					sw.Write(text);
					sw.WriteLine(" ]]>");
				}
			}
			catch (System.Exception) { }
		}
	}
}
