/*
 * Reads the "OemVersion" and "OSSVersion" app settings once each and caches them as static
 * booleans for the rest of the process. Each getter parses its setting only on first access, and a
 * missing, empty or unparsable value leaves the flag false.
 */
using System;
using System.Collections;
using System.Configuration;


namespace SELLELOR.Data.Configuration
{
	/// <summary>
	/// This class provides all required configurations to other components.
	/// </summary>
	public class Configuration
	{		
		public Configuration ()
		{
		}

		private static string homeDirectory = string.Empty;

		private static string workspaceDirectory = string.Empty;


		private static bool firstTimeReadOem = true;
		private static bool isOem = false;

		private static bool firstTimeReadOSS = true;
		private static bool isOSS = false;

		/// <summary>
		/// True when OEM features are installed
		/// </summary>
		public static bool Oem
		{
			get
			{
				if (firstTimeReadOem)
				{
					try
					{
						object temp1 = ConfigurationManager.AppSettings["OemVersion"];
						if (temp1 != null && !temp1.ToString().Equals(""))
						{
							// bool.Parse accepts "true" or "False" in any letter case; a value
							// such as "yes" throws and is swallowed below.
							isOem = bool.Parse(temp1.ToString());
						}
					}
					catch (Exception)
					{
					}
				
					// Cleared even after a failed read, so a bad setting is not re-read and Oem
					// keeps returning false.
					firstTimeReadOem = false;
				}

				return isOem;
			}
		}


		/// <summary>
		/// True when OSS features are activated.
		/// </summary>
		public static bool OSS
		{
			get
			{
				if (firstTimeReadOSS)
				{
					try
					{
						object temp1 = ConfigurationManager.AppSettings["OSSVersion"];
						if (temp1 != null && !temp1.ToString().Equals(""))
						{
							isOSS = bool.Parse(temp1.ToString());
						}
					}
					catch (Exception)
					{
					}
				
					// Same caching rule as Oem: set once, so later changes to the setting are not
					// seen.
					firstTimeReadOSS = false;
				}

				return isOSS;
			}
		}

		private static ArrayList featuresInstalled = new ArrayList();
	
																		
	}
}
