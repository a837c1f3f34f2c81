/*
 * Appends a timestamped line to mentor.log in the install directory, ignoring any write failure.
 */
using System;
using System.IO;


namespace Mentor
{
class LogFile
	{
	string FileName = "mentor.log";
	public LogFile()
		{
		}

	public void Write(string text)
		{
		string TextToLog = DateTime.Now.ToString("dd-MM-yy HH:mm:ss") + "  " + text;

		try
			{
			File.AppendAllText(Config.InstallDir + "\\" + FileName, TextToLog + "\n");
			}
		catch
			{
			// just eat it.
			}
		}
	}
}
