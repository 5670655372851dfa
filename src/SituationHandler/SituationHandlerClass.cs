/*
 * Provides one shared instance that sends text to any mix of message box, console, an appended log
 * file and the Windows event log, each channel switched by its own YES/NO flag and all off at
 * start. The file channel writes only after SetLogFile sets a path, and the event channel only
 * after SetLogAppName creates the EventLog. The log file and a four-line printer details file both
 * sit under a config directory read from the local machine registry. Most methods catch and drop
 * failures instead of throwing.
 */
using System;
using System.IO;
using Microsoft.Win32;
using System.Management;

namespace SituationHandler
{

	public enum showMessage
	{
		NO = 0,
		YES = 1,
	}

	public enum logingOn
	{
		NO = 0,
		YES = 1,
	}

	public enum consoleMessage
	{
		NO = 0,
		YES = 1,
	}

	public enum eventLogging
	{
		NO = 0,
		YES = 1,
	}

	public enum traceLogging
	{
		NO = 0,
		YES = 1,
	}
	
	public struct PrinterDetails
	{
		public string numberCount;
		public string printerName;
		public string queueName;
		public string printDetails;
	}

	public sealed class SituationHandlerClass
	{
		private const string eventLogName = @"Elsavan International";
		private string logAppName;
		private System.Diagnostics.EventLog logEvent = null;
		
		private showMessage	sm;
		private logingOn	wm;
		private consoleMessage cm;
		private eventLogging el;
		private string	logFilePath;
		private traceLogging	tl;

		
		/// <summary>
		/// Created once when the type is initialised; with the private constructor, Instance is the
		/// only way to reach the object.
		/// </summary>
		static readonly SituationHandlerClass instance = new SituationHandlerClass();
		
		
		SituationHandlerClass ()
		{
			sm = showMessage.NO;
			wm = logingOn.NO;
			cm = consoleMessage.NO;
			el = eventLogging.NO;
			logAppName = "Situation Handler";
			tl = traceLogging.NO;
		}
		
		public static SituationHandlerClass Instance {
				get {
					return instance;
				}
		}
		
		public void SetShowMessage(showMessage ShowMessagein)
		{
			sm = ShowMessagein;
		}
		
		public showMessage GetShowMessage()
		{
			return (sm);
		}

		public void SetLoging (logingOn LogingIn)
		{
			wm = LogingIn;
		}
		
		public void SetCosole (consoleMessage consoleIn)
		{
			cm = consoleIn;
		}
		
		public void SetEventLog (eventLogging eventIn)
		{
			el = eventIn;
		}
		
		public void SetTraceLog (traceLogging traceIn)
		{
			this.tl = traceIn;
		}
		
		public bool GetTraceLog()
		{
			if (tl == traceLogging.NO)
				return (false);
			return (true);
		}
		
		/// <summary>
		/// The trace flag is checked first, so with tracing off nothing is written on any channel
		/// even when the other flags are YES. An exception on one channel skips the remaining
		/// channels silently.
		/// </summary>
		public void ShowMessage(string message)
		{
			try
			{
				if (tl == traceLogging.NO)
					return;

				if (showMessage.YES == sm)
				{
					System.Windows.Forms.MessageBox.Show (message);
				}
				
				if (consoleMessage.YES == cm)
				{
					Console.WriteLine(message);
				}
				
				if ((logingOn.YES == wm) && (logFilePath != null))
				{
					// Both message methods lock the instance, so concurrent appends of the blank
					// line and message pair do not interleave.
					lock(this)
					{
						using (StreamWriter logFileWrite = File.AppendText(logFilePath))
						{
							logFileWrite.WriteLine("");
							logFileWrite.WriteLine(message);
						}
					}
				}
				
				if ((eventLogging.YES == el) && (logEvent != null))
				{
					logEvent.WriteEntry(message,System.Diagnostics.EventLogEntryType.Information,1);
				}
			}
			catch(Exception)
			{
			}
		}
		
		/// <summary>
		/// Builds the path as config directory plus backslash plus the name, deletes any existing
		/// file and writes a fresh header line. Returns the path in use before the call, which is
		/// null on the first call. The new path is stored before the delete, so later appends
		/// target it even if creation fails.
		/// </summary>
		public string SetLogFile(string logFileIn)
		{
			string returnString = logFilePath;
			
			try
			{
				logFileIn = GetRegistryPath () + @"\" + logFileIn;
				logFilePath = logFileIn;

				File.Delete(logFileIn);

				using (StreamWriter logFileWrite = File.CreateText (logFileIn))
				{
					logFileWrite.WriteLine("Start of log file");
				}
			} 
			catch(Exception) 
			{
			}
			return (returnString);
		}
		
		/// <summary>
		/// If the failure happens before the EventLog is created, logEvent stays null and event
		/// entries are skipped.
		/// </summary>
		public void SetLogAppName (string logNameIn)
		{
			logAppName = logNameIn;
			
			try
			{
				if (!System.Diagnostics.EventLog.SourceExists(logAppName)) 
				{ 
					System.Diagnostics.EventLog.CreateEventSource (logAppName, eventLogName); 
				}
				
				logEvent = new System.Diagnostics.EventLog();
				logEvent.Source = logAppName;
				logEvent.WriteEntry ("Situation Handler Initialization",System.Diagnostics.EventLogEntryType.Information,1);
			}
			catch (System.Exception e)
			{
				Console.WriteLine("Event log error: {0}", e);
			}
		}
		
		/// <summary>
		/// Unlike ShowMessage, this ignores the trace flag. The event log gets the bare message
		/// without the prefix, as an Error entry with ID 10.
		/// </summary>
		public void ShowErrorMessage(string message, string fromArea)
		{
			try
			{
				string logMessage = "***ERROR*** MESSAGE FROM " + fromArea + " : " + message;

				if (showMessage.YES == sm)
				{
					System.Windows.Forms.MessageBox.Show (logMessage);
				}
				
				if (consoleMessage.YES == cm)
				{
					Console.WriteLine(logMessage);
				}
				
				if ((logingOn.YES == wm) && (logFilePath != null))
				{
					lock(this)
					{
						using (StreamWriter logFileWrite = File.AppendText(logFilePath))
						{
							logFileWrite.WriteLine("");
							logFileWrite.WriteLine(logMessage);
						}
					}
				}
				
				if ((eventLogging.YES == el) && (logEvent != null))
				{
					logEvent.WriteEntry(message,System.Diagnostics.EventLogEntryType.Error,10);
				}
			}
			catch(Exception)
			{
			}			
		}
		
		public string GetRegistryClientIdentifier()
		{

			RegistryKey myKey = Registry.LocalMachine.OpenSubKey ("Software\\Elsavan International\\Focalpoint Document Production Server\\CurrentVersion");
			string clientIdReg = "";
			if (myKey != null)
			{
				clientIdReg = (string)myKey.GetValue("ClientID");
				myKey.Close();
			}
			return (clientIdReg);    
		}
		
		/// <summary>
		/// Returns an empty string when the key is absent, so callers build paths like
		/// "\GPDSPrintDetails.txt".
		/// </summary>
		public string GetRegistryPath()
		{
			RegistryKey myKey = Registry.LocalMachine.OpenSubKey ("Software\\Elsavan International\\Focalpoint Document Production Server\\CurrentVersion");
			string configPathReg = "";
			if (myKey != null)
			{
				configPathReg = (string)myKey.GetValue("CurrentConfig");
				myKey.Close();
			}
			return (configPathReg);    
		}

		/// <summary>
		/// Each IP-enabled adapter overwrites the result, so the MAC of the last one enumerated
		/// wins; the result is empty if no adapter is enabled.
		/// </summary>
		public string GetMACaddress()
		{
			string macAddress = String.Empty;
			
			ManagementClass managementClass = new ManagementClass("Win32_NetworkAdapterConfiguration");
			ManagementObjectCollection managementObjectCollection = managementClass.GetInstances();
			foreach (ManagementObject adapter in managementObjectCollection)
			{
				if ((bool)adapter["IPEnabled"])
				{
					macAddress = adapter["MacAddress"].ToString();
				}
				adapter.Dispose();
			}
			managementObjectCollection.Dispose();
			managementClass.Dispose();
			return (macAddress);			
		}

		/// <summary>
		/// Reads the first four lines in the order SetPrinterDetails writes them, and a shorter
		/// file leaves the later fields null. On error numberCount becomes "Error".
		/// </summary>
		public PrinterDetails GetPrinterDetails ()
		{
			PrinterDetails returnData = new PrinterDetails();
			
			string fileName = GetRegistryPath() + @"\" + @"GPDSPrintDetails.txt";
			
			try
			{
				using (StreamReader readerData = new StreamReader(fileName))
				{
					returnData.numberCount = readerData.ReadLine();
					returnData.printerName = readerData.ReadLine();
					returnData.queueName = readerData.ReadLine();
					returnData.printDetails= readerData.ReadLine();
				}
			}
			catch (System.Exception e)
			{
				returnData.numberCount = "Error";
				Console.WriteLine(e.Message);
			}
			return (returnData);
		}

		/// <summary>
		/// Overwrites the file with one line per field, and a null field gives an empty line.
		/// </summary>
		public void SetPrinterDetails (PrinterDetails inbound)
		{
			string fileName = GetRegistryPath() + @"\" + @"GPDSPrintDetails.txt";
			try
			{
				using (StreamWriter writeData = new StreamWriter(fileName))
				{
					writeData.WriteLine (inbound.numberCount);
					writeData.WriteLine (inbound.printerName);
					writeData.WriteLine (inbound.queueName);
					writeData.WriteLine (inbound.printDetails);
				}
			}
			catch (System.Exception e)
			{
				Console.WriteLine(e.Message);
			}
		}
	}
}
