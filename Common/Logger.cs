#define TRACE
using System.IO;
using System.Diagnostics;
using System.Text;

namespace Common
{
	/// <summary>
	/// Provides utilities methods for logging errors and information.
	/// </summary>
	public class Logger
	{
		private string _file;

		public Logger()
		{
		}

		public Logger(string file)
		{
			_file = file;
		}

		public string file
		{
			get{return _file;}
			set{_file=value;}
		}

		/// <summary>
		/// Deletes the logging file.
		/// </summary>
		public void Clear() 
		{
			if (File.Exists(_file))
			{
				File.Delete(_file);
			}
		}

		/// <summary>
		/// Writes a string to the logging file.
		/// </summary>
		/// <param name="s">The string used for logging</param>
		public void WriteToTextFile(string s) 
		{	
			// Opening in Append mode creates the file if it is missing and adds to its end, so
			// earlier entries stay until Clear is called.
			Stream stream = File.Open(_file, FileMode.Append);
			TextWriterTraceListener myListener = new TextWriterTraceListener(stream);

			// Create a switch.
			BooleanSwitch mySwitch = new BooleanSwitch("OnOff", "");

			// Every listener already registered, including the default one, is removed first, so
			// the line goes only to this file.
			Trace.Listeners.Clear();
			Trace.Listeners.Add(myListener);

			// The "OnOff" switch is read from the application configuration. When it is off,
			// nothing is written, but the file is still opened and created.
			if(mySwitch.Enabled)
			{
				Trace.Unindent();
				Trace.WriteLine(s);
			}

			// The listener is flushed before it is closed so that buffered text reaches the file.
			// Closing also releases the stream opened above.
			myListener.Flush();
			myListener.Close();
		}

		/// <summary>
		/// Writes the contents of a StringBuilder to a log.
		/// </summary>
		/// <param name="sb">The StringBuilder with the entire contents.</param>
		public void WriteToTextFile(StringBuilder sb)
		{
			Stream stream = File.Open(_file, FileMode.Append);
			TextWriterTraceListener myListener = new TextWriterTraceListener(stream);

			// Create a switch.
			BooleanSwitch mySwitch = new BooleanSwitch("OnOff", "");


			Trace.Listeners.Clear();
			Trace.Listeners.Add(myListener);

			// The header and footer are written only when the switch is on, so an empty log never
			// has a lone header.
			if(mySwitch.Enabled)
			{
				Trace.Unindent();
				Trace.WriteLine("******  Log Header ******");
				Trace.WriteLine(sb);
				Trace.WriteLine("******  Log Footer ******");
			}

			myListener.Flush();
			myListener.Close();
		}

		/// <summary>
		/// Writes the contents of a StringBuilder to the Event Log.
		/// </summary>
		/// <param name="sb">The StringBuilder with the entire contents.</param>
		/// <param name="source">The source for the Event Log Entry.</param>
		public void WriteToEventLog(StringBuilder sb, string source)
		{
			EventLog el = new EventLog();
			EventLogTraceListener myListener = new EventLogTraceListener(el);
			el.Source = source;

			// Listeners registered elsewhere are also dropped here, so trace output from the rest
			// of the process stops until another listener is added.
			Trace.Listeners.Clear();
			Trace.Listeners.Add(myListener);
			Trace.WriteLine(sb);

			myListener.Flush();
			myListener.Close();
		}
	}
}
